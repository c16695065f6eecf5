/*
 * Shows radio data read from a file or from a radio in the edit window, and checks a configuration
 * before it is programmed. It also reads single items and fields with UI refresh events held back,
 * raises progress and refresh events, reads feature licence codes, and runs the database form. It
 * converts or clones providers to a database version, looks up help ids and field widths, exports
 * records as tab-separated text, and pastes records in on a background thread. ShowFromFile and
 * ShowProgrammingResults both reach PopulateFormFromProvider, which chains the assembly partition
 * check, the address book check and ShowEditWindow. The tierInfo field and the
 * UpdateUIOnFieldChange flag are state shared by most methods, and several methods reassign
 * tierInfo.
 */
namespace Transformer
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using DataProvider;
	using Garteno.DataSchema;
	using Garteno.Utilities;
	using TerminalSupportSoftwareResources;
	using TerminalSupportSoftwareResources.Properties;
	using Transformer.Events;
	using Types;

	using XpaCore;

	using Tuples;

	public partial class TransformerCore : ITransformer, IMessenger, IDisposable, IConnectedRadioItemFieldReader
	{
		/// <summary>
		/// Returns false when no provider can be created for the file. NoRadioAttached makes
		/// HandleRadioAssemblyPartition skip its partition comparison.
		/// </summary>
		private bool ShowFromFile(string fullPath, string extraData, IRadioInfo radioInfo)
		{
			IProvider provider = DefaultLoader.CreateAndInitialiseProviderForVersion(this, tierInfo, fullPath, false, extraData, null);
			if (provider == null)
			{
				return false;
			}
			try
			{
				// Sets the last decoded configuration data to radioInfo while the form is
				// populated. The finally block resets it to null whether population returns or
				// throws.
				OverrideLastDecodedConfigData(radioInfo);
				var programmingParams = new ProgrammingParameters(true, null) { ProviderForReading = provider, NoRadioAttached = true};
				return PopulateFormFromProvider(programmingParams, provider, radioInfo);
			}
			finally
			{
				OverrideLastDecodedConfigData(null);
			}
		}

		/// <summary>
		/// Wraps the reading provider in a ConnectedRadioProvider over the parameters' partition
		/// set. The radio info is whatever was last stored as decoded configuration data.
		/// </summary>
		private bool ShowProgrammingResults(ProgrammingParameters programmingParams)
		{
			var providerReader = new ConnectedRadioProvider(programmingParams.GetPartitionSet(), programmingParams.ProviderForReading, this);
			IRadioInfo radioInfo = GetLastDecodedConfigData();
			return PopulateFormFromProvider(programmingParams, providerReader, radioInfo);
		}

		/// <summary>
		/// The three checks are joined with &amp;&amp;, so each one stops the chain on false. When
		/// any read-only torso items are queued for programming, the result is true and the edit
		/// window is not shown.
		/// </summary>
		private bool PopulateFormFromProvider(
			ProgrammingParameters programmingParams, IProviderReader<IPartitionReader> providerReader, IRadioInfo radioInfo)
		{
			ITier tier = GetTier();
			return HandleRadioAssemblyPartition(tier.CurrentProvider, programmingParams, providerReader, radioInfo) &&
				Tiers.TierSupportHelpers.SupportBase(tier).AddressBook.PreProgramValidateReadOnlyItems(
					tier.CurrentProvider, providerReader, programmingParams) &&
				(programmingParams.ReadOnlyTorsoItemsToProgram.Any() || ShowEditWindow(tier, programmingParams, providerReader, radioInfo));
		}

		/// <summary>
		/// Returns true and changes nothing when the reader has no assembly partition or no radio
		/// is attached. Otherwise the comparer decides whether the assembly partition is
		/// programmed.
		/// </summary>
		internal bool HandleRadioAssemblyPartition(
			IProvider currentProvider, ProgrammingParameters programmingParams, IProviderReader<IPartitionReader> providerReader, IRadioInfo radioInfo)
		{
			if (providerReader.RadioAssemblyPartition == null || programmingParams.NoRadioAttached)
			{
				return true;
			}

			// Reset first so that a value from an earlier call does not survive the early return
			// below.
			programmingParams.ProgramRadioAssemblyPartition = false;
			if (programmingParams.ProviderForProgramming.RadioAssemblyPartition.ShouldProgram)
			{
				return true;
			}

			bool programRadioAssemblyPartition;
			bool result = radioAssemblyComparer.ValidatePartitions(
				providerReader, programmingParams.ProviderForProgramming, currentProvider, this, programmingParams.GetPartitionSet(), out programRadioAssemblyPartition);
			// The comparer's out value becomes the flag, while its return value alone decides
			// success.
			programmingParams.ProgramRadioAssemblyPartition = programRadioAssemblyPartition;
			return result;
		}

		/// <summary>
		/// Throws when the tier or its current provider is null. A tier that is programming XPA
		/// under uncontrolled radio access must also pass the OTAP uncontrolled-programming check
		/// before pre-program validation runs.
		/// </summary>
		private bool ShowEditWindow(
			ITier tier, ProgrammingParameters programmingParams, IProviderReader<IPartitionReader> providerReader, IRadioInfo radioInfo)
		{
			if (tier == null)
			{
				throw new ArgumentNullException("tier");
			}

			if (tier.CurrentProvider == null)
			{
				throw new ArgumentException("CurrentProvider is null", "tier");
			}
			tier.CurrentProvider.ResetSchemaRequiredFeatures();
			if (UncontrolledRadioAccess && tier.IsProgXpa() &&
				!Tiers.TierSupportHelpers.SupportBase(tier).Otap.ValidateUncontrolledProgramming(tier, providerReader))
			{
				return false;
			}

			// ToList runs the validation once, although the results are enumerated several times
			// below.
			IEnumerable<ValidationResult> preProgramResults = tier.Validator.RunPreProgramValidation(providerReader, radioInfo).ToList();

			// Keeps one result per partition name. For example, two unsupported results for the
			// same partition give a single entry in the list.
			IEnumerable<ValidationResult> unsupported = preProgramResults
				.Where(x => x is UnsupportedAssemblyPartitionValidationResult)
				.GroupBy(x => ((UnsupportedAssemblyPartitionValidationResult)x).PartitionName)
				.Select(x => x.First());

			// A null set of final failures is treated as empty.
			IEnumerable<ValidationResult> finalValidationFailures = programmingParams.FinalValidationFailures ?? new ValidationResult[0];

			// Other failed pre-program results (as the features the radio holds no licence for) are
			// listed when they carry a message.
			IEnumerable<ValidationResult> failed = preProgramResults
				.Where(x => !x.Successful && !(x is UnsupportedAssemblyPartitionValidationResult) && !string.IsNullOrEmpty(x.ErrorMessage));

			// The list is shown when any of the three sequences has an entry.
			if (unsupported.Any() || finalValidationFailures.Any() || failed.Any())
			{
				// Final validation failures are listed before the unsupported partitions and the
				// other failures, each text once (a tier and its delegate check the same features).
				IEnumerable<string> todo = finalValidationFailures.Concat(unsupported).Concat(failed).Select(y => y.ErrorMessage).Distinct();
				ShowTodoList(Resources.TheCurrentConfigurationCannotBeProgrammed, todo, false);
			}

			// A failed pre-program result without a message returns false without being listed.
			return preProgramResults.All(x => x.Successful) && finalValidationFailures.All(x => x.Successful);
		}

		/// <summary>
		/// Only dbVersion is returned. The tier type and password flag that GetFileHeader fills are
		/// discarded.
		/// </summary>
		private string DbVersionOfFileHeader([JetBrains.Annotations.NotNull] string filename)
		{
			TierType tierType = default(TierType);
			string dbVersion = null;
			string errorMessage = null;
			var passwordProtected = false;
			// On failure, errorMessage holds the text shown to the user and the result is null. On
			// success the header's database version is returned.
			if (!GetFileHeader(filename, ref tierType, ref dbVersion, ref errorMessage, ref passwordProtected, false))
			{
				RaiseNotifyUser(errorMessage, NotifyStyle.Error);
				return null;
			}
			return dbVersion;
		}

		/// <summary>
		/// Returns null for an item id the partition does not hold.
		/// </summary>
		public IDbItem ReadItem(int itemId, int? partitionSet, IDbPartition partition)
		{
			if (!partition.Items.Exists(itemId))
			{
				return null;
			}
            // The indexer runs with UpdateUIOnFieldChange off, so any refresh method below that is
            // called during the read fires no event.
            return InvokeWithUiSuspended<IDbItem>(()=> { return partition.Items[itemId]; } );
        }

		public IDbField ReadField(string fieldId, int? partitionSet, IDbPartition partition)
		{
			if (!partition.Items.DoesFieldExist(fieldId))
			{
				return null;
			}
            return InvokeWithUiSuspended<IDbField>(()=> { return partition.get_Field(fieldId); });
        }

		private T InvokeWithUiSuspended<T>(Func<T> toDo)
		{
			bool initialState = UpdateUIOnFieldChange;
			try
			{
				UpdateUIOnFieldChange = false;
				return toDo();
			}
			finally
			{
				UpdateUIOnFieldChange = initialState;
			}

		}

		/// <summary>
		/// Returns null, meaning unknown, for a missing item id. Unlike ReadItem, the interrogator
		/// call runs with the UI flag unchanged.
		/// </summary>
		public bool? RecordsExist(int itemId, int? partitionSet, IDbPartition partition)
		{
			if (!partition.Items.Exists(itemId))
			{
				return null;
			}

			IDbItem item = partition.Items[itemId];
			return interrogator.RecordsExist(partitionSet, partition, item);
		}

		private void RaiseBaudRateChanged(object sender, EventArgs<int> e)
		{
			EventFiringProxy.Fire(baudRateHandler, sender, e);
		}

		/// <summary>
		/// With the defaults, the ping carries no increment and empty item texts.
		/// </summary>
		public void RaiseProgressPing(int increment = 0, string itemName = "", string itemPercentage = "")
		{
			EventFiringProxy.Fire(progressPingHandler, this, new ProgressEventArgs(increment, itemName, itemPercentage));
		}

		public void RaiseProgressBarEnd(bool forceClose=false)
		{
			EventFiringProxy.Fire(progressBarEndHandler, this, new EventArgs<bool>(forceClose));
		}

		public void RaiseProgressBarStart(int max, string progressTitle)
		{
			EventFiringProxy.Fire(progressBarStartHandler, this, new ProgressEventArgs(max, progressTitle));
		}

		public void RaiseProcessingStart(string title)
		{
			// A processing run always starts at 0 percent.
			EventFiringProxy.Fire(processingStartHandler, this, new ProcessingProgressEventArgs(title, 0));
		}

		public void RaiseProcessingProgress(string message, int percent)
		{
			EventFiringProxy.Fire(processingProgressHandler, this, new ProcessingProgressEventArgs(message, percent));
		}

		public void RaiseProcessingEnd()
		{
			EventFiringProxy.Fire(processingEndHandler, this, EventArgs.Empty); 
		}

		/// <summary>
		/// Reads one feature code. stayConnected is passed through unchanged.
		/// </summary>
		public ReadFlcResponse ReadFlc(int featureCodeToRead, bool stayConnected = false)
		{
			return interrogator.ReadFlc(
				new[] { featureCodeToRead },
				stayConnected,
				RadioOperation.ReadFlc
			);
		}

		/// <summary>
		/// Interrogates the radio and returns null when nothing answers. The tier is switched to
		/// the selected device's tier before its features are read, and the response is stamped
		/// with that device's model and serial number.
		/// </summary>
		public ReadFlcResponse ReadFlc(bool resetAfterRead)
		{
			IEnumerable<IRadioInfo> devices = InterrogateRadio(false, RadioOperation.ReadFlc);
			if (devices == null)
			{
				return null;
			}

			IRadioInfo device = devices.GetSelectedDevice();

			try
			{
				RequestTierChange(RadioTierOf(device), false);
			}
			catch (Garteno.XpaPublicInterface.TierNotRecognisedException)
			{
				// A tier that is not recognised becomes a warning and a null result rather than an
				// exception.
				Notify(string.Format(Resources.Info_AttachedRadioTypeProductNotSupported, device.RadioModel), NotifyStyle.Warning);
				return null;
			}

			RaiseProgressPing(0, Resources.Info_ReadingFeatures);

            // Asks for every software feature code of the new tier. The connection is kept only
            // when no reset is wanted: resetAfterRead true passes stayConnected false.
            ReadFlcResponse r = interrogator.ReadFlc(
				GetSoftwareFeatureCodes(),
				!resetAfterRead,
				RadioOperation.ReadFlc
			);

            r.RadioModel = device.RadioModel;
            r.SerialNumber = device.SerialNumber;

            return r;
		}

		private IEnumerable<int> GetSoftwareFeatureCodes()
		{
			// ToList fixes the codes before they are passed to the interrogator.
			return GetSoftwareFeatures().Select(x => x.FeatureCode).ToList();
		}

		public string GetFeatureDescription(int featureCode)
		{
			// The first feature with a matching code supplies the id and description. An unmatched
			// code falls back to the UnknownFeatureCode text with the number.
			var foundSfe = GetSoftwareFeatures().FirstOrDefault(sfe => sfe.FeatureCode == featureCode);
			if (foundSfe != null)
			{
				return string.Format(Resources.Tk0_Dash_Tk1, foundSfe.Id, foundSfe.Description);
			}
			return string.Format(Resources.UnknownFeatureCode, featureCode);
		}

		/// <summary>
		/// Like UpdateNavigatorByGridId and RefreshCurrentForm, this fires only while
		/// UpdateUIOnFieldChange is on, so it stays silent inside InvokeWithUiSuspended.
		/// </summary>
		public void RefreshGridByUIID(string uiid)
		{
			if (UpdateUIOnFieldChange)
			{
				EventFiringProxy.Fire(refreshGridHandler, this, new IdEventArgs(uiid));
			}
		}

		public void UpdateNavigatorByGridId(string gridId)
		{
			if (UpdateUIOnFieldChange)
			{
				EventFiringProxy.Fire(navigatorUpdateHandler, this, new IdEventArgs(gridId));
			}
		}

		public void RefreshCurrentForm()
		{
			if (UpdateUIOnFieldChange)
			{
				EventFiringProxy.Fire(refreshFormHandler, this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Does nothing past the opening event and log when validation fails. Otherwise it shows
		/// the database form on a copy of the current provider and repeats while the form sets
		/// doItAgain.
		/// </summary>
		public void RequestDatabaseForm(object parentForm)
		{
			var isUserCancel = false;
			EventFiringProxy.Fire(specificationsFormHandler, this, EventArgs.Empty);
			UserLog.LogInfo("Opening database window.");
			if (ValidateAndShowErrors())
			{
				bool doItAgain = false;
				do
				{
					if (doItAgain)
					{
						UserLog.LogInfo("Re-opening...");
					}
					// Each pass commits first, so the Rollback on cancel returns to the state at
					// the start of that pass.
					Commit();

					IProvider externalProvider = null;

					if (TierDataSaver.SaveTierData(this, tierInfo))
					{
						externalProvider = CreateProviderForVersion(tierInfo, tierInfo.CurrentVersion, false);

						// Calibration tiers copy record 1 of Band_t9k_cal from the current
						// provider into the copy shown in the form.
						if (tierInfo.TierType.IsCal())
						{
							externalProvider.get_Field("Band_t9k_cal").set_ValueLong(1, tierInfo.CurrentVersion.Provider.get_Field("Band_t9k_cal").get_ValueLong(1));
						}

						var cal = GetTier() as ICalTier;
						externalProvider.ShowDatabaseForm(parentForm, cal != null ? cal.BandLimits : null, ref isUserCancel, ref doItAgain);
					}
					else
					{
						// A failed save is handled like a user cancel, so the form is never shown
						// and the data is rolled back.
						isUserCancel = true;
					}

					if (isUserCancel)
					{
						UserLog.LogInfo("Result: Cancel");
						Rollback();
					}
					else
					{
						UserLog.LogInfo("Result: Ok");
                        // On Ok the edited copy is written back into the current provider and the
                        // UI is reloaded from it.
                        externalProvider.CopyToProvider(tierInfo.CurrentVersion.Provider, true, null);
						TierUiLoader.LoadTierData(this, tierInfo, false);
						EventFiringProxy.Fire(specificationsFormHandler, this, EventArgs.Empty);
					}
				}
				while (doItAgain);

				// Cleared after the loop whether the last pass ended in Ok or Cancel.
				tierInfo.TierHasDefaults = false;
				tierInfo.TierHasPendingChanges = false;
			}
		}

		public bool RunOnRawData(Action<bool> toDo)
		{
			bool saved = TierDataSaver.SaveTierData(this, tierInfo);
			toDo(saved);

			if (!saved)
			{
				Rollback();
				return false;
			}
			TierUiLoader.LoadTierData(this, tierInfo, false);

			return true;
		}

		public void RefreshSettings()
		{
            interrogator.TryRapReset = GetSetting<bool>("TryRapReset");
            interrogator.CommPort = GetSetting<string>("CommPort");
            // A baud rate of 0 is set when SafeBaudRate is off. Otherwise SafeBaudRateValue is
            // used.
            interrogator.BaudRate = GetSetting<bool>("SafeBaudRate") ? GetSetting<int>("SafeBaudRateValue") : 0;

            systemKeyReader.SystemKeyFileSearchDirectory = GetSetting<string>("SysKeyFilesDir");
		}

		public void SetNewUITier(TierType tierType)
		{
			// Only replaces the field; the UI is not reloaded here.
			tierInfo = TierRepository.GetTierInfo(tierType);
		}

		/// <summary>
		/// Makes the radio's tier info current and loads defaults when its provider is not loaded.
		/// When the radio's version differs from the current one, the data is converted up to the
		/// current version and committed there.
		/// </summary>
		private bool ReadRadioVersion(IRadioInfo radioInfo, string version)
		{
			var radioTierInfo = GetProviderFromRadio(radioInfo);
			// Versions are four-digit strings: "12" becomes "0012" before the lookup.
			IVersionInfo versionInfo = radioTierInfo.GetVersion(version.PadLeft(4, '0'));

			tierInfo = radioTierInfo;
			GetTier(tierInfo).CurrentTierInfo = tierInfo;
			if (!tierInfo.CurrentVersion.ProviderLoaded)
			{
				LoadDefaults(null, null, null);
				TierUiLoader.LoadTierData(this, tierInfo, false);
			}

			if (versionInfo.Version != tierInfo.CurrentVersion.Version)
			{
				// A failed conversion returns false before the UI reload and the last-action
				// events.
				if (!RunBackwardsCompatibilityOnProvider(tierInfo, versionInfo.Version, tierInfo.CurrentVersion.Version))
				{
					return false;
				}
				RaiseProgressPing(1);
				Commit(tierInfo.CurrentVersion.Version);
				RaiseProgressBarEnd(true);
			}

			// Refresh the tier as this version may now be different.
			GetTier(tierInfo).CurrentTierInfo = tierInfo;
			TierUiLoader.LoadTierData(this, tierInfo, true);
			// The data now comes from the radio, so the file link and the defaults flag are
			// cleared.
			tierInfo.DataFile = null;
			tierInfo.TierHasDefaults = false;
			RaiseLastAction(Resources.Info_LastActionReadRadio, tierInfo.Description);
			RaiseLastOperatedSerialNumber(RadioOperationType.Read);
			RaiseHideMaskedButton(true);
			RefreshCurrentForm();
			return true;
		}

		/// <summary>
		/// Returns false if saving fails, if the validator refuses the programming, or if the data
		/// cannot be converted to the requested version. The provider's UI updates stay off
		/// throughout and are restored in finally.
		/// </summary>
		private bool ValidateVersionForProgramming(IRadioInfo radioInfo, int version)
		{
			tierInfo = GetProviderFromRadio(radioInfo);
			GetTier(tierInfo).CurrentTierInfo = tierInfo;

			if (!tierInfo.CurrentVersion.ProviderLoaded)
			{
				LoadDefaults(null, null, null);
				TierUiLoader.LoadTierData(this, tierInfo, false);
			}

			//switch off the UI updates
			bool uiUpdateState = false;
			uiUpdateState = tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange;
			tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange = false;

			try
			{
				if (!TierDataSaver.SaveTierData(this, tierInfo))
				{
					return false;
				}

				string radioVersion;
				// tierInfo is the radio's tier here (the identification's tier type may be one
				// this installation names only by the radio's model).
				if (tierInfo.IsProg())
				{
					radioVersion = radioInfo.ActualDatabaseVersion;
				}
				else
				{
					radioVersion = radioInfo.ActualCalibrationDatabaseVersion;
				}

				string checkDatabaseVersionAsString = String.Format("{0:D4}", version);

				//if the version in the radio is Blank, set it to 'version' so it read back in a compatable version's database first
				if (String.IsNullOrEmpty(radioVersion))
				{
					radioVersion = checkDatabaseVersionAsString;
				}

				//we want to read it can be run against the version (normally backwardscompatible
				var mostRecentVersion = Math.Max(Int32.Parse(radioVersion), version);

				string radioVersionAsString = String.Format("{0:D4}", mostRecentVersion);

				ITier tier = GetTier(tierInfo);
				// Both callbacks run only if the validator calls them. Passing the raw
				// radioVersion next to the padded maximum decides which branch
				// GetDictionaryToProgram takes. Radio "0012" with version 10 matches, but radio
				// "0010" with version 12 gives "0010" against "0012".
				bool uncontrolledProgAndNotAllowed = !tier.Validator.AllowedToProgram(
					tier,
					() => LoadVersionProvider(tierInfo, radioVersionAsString),
					(provider, itemIds) => GetDictionaryToProgram(radioInfo, provider, itemIds, radioVersion, radioVersionAsString));
				if (uncontrolledProgAndNotAllowed)
				{
					return false;
				}

				// Converts the current provider from its version to the requested version, not to
				// the higher one used above.
				if (!RunBackwardsCompatibilityOnProvider(tierInfo, tierInfo.CurrentVersion.Version, checkDatabaseVersionAsString))
				{
					return false;
				}

				return true;
			}
			finally
			{
				tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange = uiUpdateState;
			}
		}

		/// <summary>
		/// Maps every requested id to its item, or to null when the provider has no such item.
		/// Dictionary.Add throws if itemIds repeats an id.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Not easy to refactor.")]
		private Dictionary<int, IDbItem> GetDictionaryToProgram(IRadioInfo radioInfo, IProvider radioProvider, IEnumerable<int> itemIds, string radioVersion, string providerVersion)
		{
			var dictionaryToProgram = new Dictionary<int, IDbItem>();
			bool uiUpdateState = false;
			// With equal versions, items are read straight from radioProvider. Otherwise the radio
			// is interrogated again, its data is decoded into a temporary provider and converted
			// to providerVersion.
			if (radioVersion == providerVersion)
			{
				uiUpdateState = radioProvider.UpdateUIOnFieldChange;
				radioProvider.UpdateUIOnFieldChange = false;
				// Item 1 of the torso partition must be readable before the others are read. If it
				// is not, the whole result is null.
				if (ReadItem(1, radioInfo.PartitionSet, radioProvider.TorsoPartition) == null)
				{
					return null;
				}
				foreach (int itemId in itemIds)
				{
					if (radioProvider.Items.Exists(itemId))
					{
						IDbItem item = ReadItemFromProvider(radioInfo.PartitionSet, radioProvider, itemId);

						// One failed item read makes the whole result null, not a partial
						// dictionary.
						if (item == null)
						{
							return null;
						}

						dictionaryToProgram.Add(itemId, item);
					}
					else
					{
						dictionaryToProgram.Add(itemId, null);
					}
				}
				radioProvider.UpdateUIOnFieldChange = uiUpdateState;
			}
			else
			{
				if (interrogator.RequestInterrogateRadio(RadioOperation.Read) == null)
				{
					return null;
				}

				// Works on a clone, so decoding and conversion act on tempInfo rather than on the
				// tierInfo field.
				ITierInfo tempInfo = tierInfo.Clone();
				IProvider tempProvider = null;
				var performedDecoding = true;
				DecodeRadioDataHelper(radioInfo, ref radioVersion, radioVersion, ref tempProvider, ref performedDecoding, tempInfo);
				if (!performedDecoding)
				{
					return null;
				}
				uiUpdateState = tempProvider.UpdateUIOnFieldChange;
				tempProvider.UpdateUIOnFieldChange = false;

				if (!ReadProviderData(tempProvider, false))
				{
					tempProvider.UpdateUIOnFieldChange = uiUpdateState;
					return null;
				}

				if (!RunBackwardsCompatibilityOnProvider(tempInfo, radioVersion, providerVersion))
				{
					tempProvider.UpdateUIOnFieldChange = uiUpdateState;
					return null;
				}
				tempProvider.UpdateUIOnFieldChange = uiUpdateState;
				// Items come from the converted version's provider, not from tempProvider itself.
				IProvider prov = tempInfo.GetVersion(providerVersion).Provider;
				foreach (int itemId in itemIds)
				{
					if (prov.Items.Exists(itemId))
					{
						dictionaryToProgram.Add(itemId, prov.Items[itemId]);
					}
					else
					{
						dictionaryToProgram.Add(itemId, null);
					}
				}
			}
			return dictionaryToProgram;
		}

		/// <remarks>This method ignores the values of PartitionNumbers excluding PartitionNumber0. </remarks>
		private IProvider LoadVersionProvider(ITierInfo tierInfo, string version)
		{
			// Converts from the current version to the requested one before cloning. Called from
			// ValidateVersionForProgramming with the field itself, the parameter and this.tierInfo
			// refer to the same tier info.
			if (!RunBackwardsCompatibilityOnProvider(tierInfo, tierInfo.CurrentVersion.Version, version))
			{
				return null;
			}
			IVersionInfo versionInfo = this.tierInfo.GetVersion(version);
			return CreateProviderForVersion(tierInfo, versionInfo, true);
		}

		private IProvider CreateProviderForVersion(ITierInfo tierInfo, IVersionInfo vInfo, bool allEvents = true)
		{
            // Produces a clone of the version's provider that is tagged with that version.
            return CloneProviderTo(tierInfo, vInfo.Provider, vInfo.Version, allEvents);
		}

		private IProvider CloneProviderToVersion(IProvider sourceProvider, string version, bool allEvents = true)
		{
			// The tier info is looked up from the source provider's tier type, not taken from the
			// tierInfo field.
			ITierInfo sourceTierInfo = TierRepository.GetTierInfo(sourceProvider.TierType);
			return CloneProviderTo(sourceTierInfo, sourceProvider, version, allEvents);
		}

		private IProvider CloneProviderTo(ITierInfo tierInfo, IProvider sourceProvider, string version, bool allEvents)
		{
			string language = sourceProvider.RadioLanguage;
            // The new provider takes the source's radio language.
            IProvider provider = DefaultLoader.CreateProvider(this, language, tierInfo, version, true, null, null);
			sourceProvider.CopyToProvider(provider, allEvents, null);
			// The current partition is set to the default partition before the commit.
			provider.SetCurrentPartition(provider.Partitions.DefaultPartition.DeviceType, provider.Partitions.DefaultPartition.PartitionNumber);
			provider.Commit();
			return provider;
		}

		/// <summary>
		/// The provider owner's id wins when it is positive. Otherwise the user interface may fill
		/// id through the ref argument for a defined uiid. The result can stay 0 or keep the
		/// owner's non-positive value.
		/// </summary>
		public int GetHelpIdByUIID(string uiid, int recordNumber)
		{
			ITier tier = GetTier();
			int id = tier.ProviderOwner.GetHelpIdByUiid(uiid, recordNumber);

			if (id > 0)
			{
				return id;
			}

			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				tier.UserInterface.GetHelpIdByUIID(uiid, ref id);
			}

			return id;
		}

		/// <summary>
		/// Falls back from the provider owner to the user interface, then to the digit count of the
		/// field range. An undefined uiid gives 0.
		/// </summary>
		public int GetUIWidthByUIID(string uiid, int recordNumber)
		{
			int width = 0;

			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				ITier tier = GetTier();

				width = tier.ProviderOwner.GetUIWidthByUiid(uiid, recordNumber);
				if (width > 0)
				{
					return width;
				}

				width = tier.UserInterface.GetUIWidthByUIID(uiid);
				if (width > 0)
				{
					return width;
				}

				FieldRange fieldRange = GetRangeByUiid(uiid, recordNumber);
				long min = fieldRange.Min;
				long max = fieldRange.Max;
				// A minus sign counts as a character. Min -100 and Max 50 give lengths 4 and 2, so
				// the width is 4. A range of 0 to 0 leaves the width at 0.
				int maxlength = Convert.ToString(max).Length;
				int minlength = Convert.ToString(min).Length;

				if ((max != 0) ||
					(min != 0))
				{
					width = maxlength > minlength ? maxlength : minlength;
				}
			}

			return width;
		}

		/// <summary>
		/// Builds a header line of column uiids, with any uiid holding a tab wrapped in quotes,
		/// then one tab-separated line per selected record in the given order.
		/// </summary>
		public string ExportRecords(IEnumerable<IPasteColumn> columns, IEnumerable<int> selectedRecords)
		{
			var sb = new StringBuilder();

			char separator = '\t';
			string suggestedSeparator = separator.ToString();
			var exportColumns = columns.Select(x => x.Uiid).ToArray();
			var effectiveColumns = columns.Where(x => !x.ReadOnly).Select(x => x.Uiid).ToArray();

			IEnumerable<string> header = exportColumns.Select(x => x.Contains(separator) ? "\"" + x + "\"" : x);
			sb.AppendLine(string.Join(suggestedSeparator, header));

			IProvider provider = tierInfo.CurrentVersion.Provider;
			// Each column gets one helper for all rows. ToDictionary throws when two columns share
			// a uiid.
			var helperDictionary = exportColumns.ToDictionary(x => x, x => new ComboImportHelper(x, this, provider));

			foreach (int selectedRecord in selectedRecords)
			{
				IEnumerable<string> row = exportColumns.Select(x => ExportData(helperDictionary, x, selectedRecord));
				sb.AppendLine(string.Join(suggestedSeparator, row));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Throws InvalidOperationException while an earlier import thread is alive. The new thread
		/// copies the caller's culture and UI culture.
		/// </summary>
		private void StartImportThread(Action toDo)
		{
			if ((importThread != null) && importThread.IsAlive)
			{
				throw new InvalidOperationException(NotTranslated.Exception_OneImportAtATime);
			}
			importThread = new Thread(() => toDo())
				{
					CurrentCulture = Thread.CurrentThread.CurrentCulture,
					CurrentUICulture = Thread.CurrentThread.CurrentUICulture
				};
			importThread.Start();
		}

		public void BeginImportRecordByPaste(
			string gridId, IEnumerable<IPasteColumn> columns, string data, IEnumerable<int> selectedRecords, Action callback)
		{
			// Runs on the import thread, so callback also runs there, after ImportRecordByPaste
			// returns.
			StartImportThread(() =>
				{
					ImportRecordByPaste(gridId, columns, data, selectedRecords);
					callback();
				});
		}

		public void ImportRecordByPaste(
			string gridId, IEnumerable<IPasteColumn> columns, string data, IEnumerable<int> selectedRecords)
		{
			// The current provider is committed before pasting so that HandlePasteFailure can roll
			// back to this point.
			var provider = tierInfo.CurrentVersion.Provider;
			provider.Commit();//undo point
			// The first column's uiid names the grid to refresh. With no columns it is null.
			string fieldOrUiid = columns.Select(x => x.Uiid).FirstOrDefault();
			try
			{
				EventFiringProxy.Fire(processingStartHandler, this, new ProcessingProgressEventArgs(Resources.PastingData, 0));
				// A successful paste refreshes the grid, marks fields changed and commits.
				if (PasteWorksheet(provider, gridId, columns.ToArray(), data, selectedRecords.ToArray()))
				{
					EventFiringProxy.Fire(processingProgressHandler, this, new ProcessingProgressEventArgs(Resources.RefreshingGrid, 0));
					Thread.Sleep(10);//enough time for the UI to sync.
					EventFiringProxy.Fire(refreshGridHandler, this, new IdEventArgs(fieldOrUiid));
					RaiseFieldHasChanged(false);
					Commit();
				}
				else
				{
					//no cell selection
					HandlePasteFailure(provider, fieldOrUiid, string.Empty, string.Empty);
				}
			}
			catch (Exception ex)
			{
				//we want to handle any issue with the excel import!
				HandlePasteFailure(provider, fieldOrUiid, Environment.NewLine, ex.Message);
			}
			finally
			{
				// The paste-finished and processing-end events fire whether the paste succeeded,
				// failed or threw.
				EventFiringProxy.Fire(pasteFinished, this, EventArgs.Empty);
				EventFiringProxy.Fire(processingEndHandler, this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Reason and description are empty when no cells were selected. After an exception they
		/// are a line break and the exception message. The provider rolls back to the commit made
		/// before the paste, and the grid is refreshed to show it.
		/// </summary>
		private void HandlePasteFailure(IProvider provider, string fieldOrUiid, string reason, string errorDescription)
		{
			Notify(string.Format(Resources.PasteFailed__, reason, errorDescription), NotifyStyle.Error);
			provider.Rollback();
			EventFiringProxy.Fire(refreshGridHandler, this, new IdEventArgs(fieldOrUiid));
		}
	}
}
