using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using GeneratedLabels;
using Garteno.AdvancedSystemKey.SafeNetWrapper;
using Garteno.DataSchema;
using Garteno.FleetData.FormFinder;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers;
using Tiers.Common.ImportHelpers;
using Transformer;
using Transformer.BlobFile;
using Transformer.Events;
using Tuples;
using Types;
using XpaCore;

namespace Transformer
{
	public partial class TransformerCore : ITransformer, IMessenger, IDisposable, IConnectedRadioItemFieldReader
	{

		private bool PasteWorksheet(IProvider paPasteToProvider, string paGridId, IPasteColumn[] paColumns, string paStartUIId, int[] paSelectedRows)
		{
			DataImportExport loImportExport = GetPasteImportExport(paStartUIId);
			if (null == loImportExport) return false;

			// Get the paste keys
			IPasteColumn[] loPasteKeys = paColumns.Where(laColumn => laColumn.IsPasteKey).ToArray();
			string[] lsPasteKeyUIIds = loPasteKeys.Select(laColumn => laColumn.Uiid).ToArray();

			// Get all the import columns and map them to UIID's in this tier
			Dictionary<string, IPasteColumn> columnMapping = new Dictionary<string, IPasteColumn>();
			if (!ImporterColumnMatchToTierColumns(paColumns, columnMapping, loImportExport)) return false;

			// update the import data to match the format that we expect
			loImportExport.UpdateColumnDataAsRequired(columnMapping);

			ILookup<int, DataImportLookup> lrPasteKeyLookup = loImportExport.BuildPasteKeyLookup(paPasteToProvider, this, loPasteKeys, paSelectedRows);
			int[] lrPasteKeyLookupIndicies = lrPasteKeyLookup.Select(laDataImportLookup => laDataImportLookup.Key).ToArray();

			// Need to add records that didn't match a paste key (aside from the first record, if the grid was empty it's added automatically)
			int[] lrConnectedRecords = paSelectedRows.Except(lrPasteKeyLookup.SelectMany(laDataImportLookup => laDataImportLookup).Select(laDataImportLookup => laDataImportLookup.TargetRecord)).ToArray();

			// Need to insert any pasted data if not enough records exist to paste to 
			if (!InsertRequiredRecords(paPasteToProvider, loImportExport, columnMapping.Values.First().Uiid, paGridId, lrConnectedRecords, lrPasteKeyLookupIndicies)) return false;

			// Need to nuke (de-multi-select) the selected items in the paste keys so the paste key data will match the pasted file.
			// If this isn't done then weird and wonderful pastes will result as the old data will be matched with the new lookups!
			if (lrPasteKeyLookup.Any()) loImportExport.UpdatePasteKeyLookupRecords(paPasteToProvider, lsPasteKeyUIIds, lrPasteKeyLookup, paSelectedRows.First());

			// The rows no paste key matched overwrite the selected records no key matched, in order; PasteData adds records for the rest
			lrPasteKeyLookup = lrPasteKeyLookup.SelectMany(laLookup => laLookup).Concat(Enumerable.Range(0, loImportExport.RowCount).Except(lrPasteKeyLookupIndicies)
				.Zip(lrConnectedRecords, (lnRow, lnRecord) => new DataImportLookup(lnRow, string.Empty, lnRecord))).ToLookup(laLookup => laLookup.DataRowIndex);


			// Now that we know we have enough records in the grid and all records have been validated, now paste data using PasteDataToRecord
			// because it has validation against combos and the ability to show a dialog in case there is an error
			List<IColumnImportHelper> columnImportHelpers = new List<IColumnImportHelper>();
			for (int lnColumnIndex = 0; lnColumnIndex <= loImportExport.ColumnCount - 1; lnColumnIndex++)
			{
				string lsColumnHeader = loImportExport.GetColumnLabel(lnColumnIndex);
				// Mapping keys are upper-case headers, so the label is upper-cased with the
				// invariant culture before lookup.
				string lsUiid = columnMapping[lsColumnHeader.ToUpperInvariant()].Uiid;
				IEnumerable<string> values = loImportExport.GetColumnValues(lnColumnIndex);
				// lsUiid is declared inside the loop, so each lambda captures its own column's
				// UIID rather than the last one.
				columnImportHelpers.Add(new ColumnImportHelper(lsUiid, lsColumnHeader, values, () => GetComboImportHelper(lsUiid), false));
			}

			// Clears prompt state left over from an earlier paste, so a previous YesAll or No does
			// not hide this paste's errors.
			ResetShowMessagesWhilePasting();

			try
			{
				return PasteData(paPasteToProvider, columnImportHelpers, loImportExport.RowCount, paGridId, lrPasteKeyLookup, Resources.Pasting_Tk0__Tk1_Of_Tk2_, string.Empty);
			}
			finally
			{
				// This runs in finally so prompt state is cleared even when PasteData throws.
				ResetShowMessagesWhilePasting();
			}
		}

		public void ResetShowMessagesWhilePasting()
		{
			lastNotifyResult = NotifyResult.Yes;
			isDisabledCheckSuppressed = false;
			shownMessages = new List<string>();
			currentWorksheetName = string.Empty;
			importingTransposed = false;
		}

		public bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers, int numberOfRecords, string gridId , ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName)
		{
			// Starts at source row 1.
			return this.PasteData(provider, columnImportHelpers, 1, numberOfRecords, gridId, pasteKeyLookup, progressMessageFormat, worksheetName);
		}

		public bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers, int startIndex, int numberOfRecords, string gridId, ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName)
		{
			// Get the item for first column - we need to swap to it to insert records
			FieldLookup fl;
			// The first helper's UIID picks the item that new records are inserted into and whose
			// description appears in progress messages.
			provider.TryGetFieldLookup(columnImportHelpers.First().Uiid, out fl);
			int item = fl.Field.ItemId;
			IDbItem dbItem = fl.Partition.Items[item];

			string description = dbItem.Description;
			string progressMessage = String.Format(Resources.Loading_Tk0_, description);
			processingProgressHandler.Fire(this, new ProcessingProgressEventArgs(progressMessage, 0));

			// The loop covers startIndex to startIndex + numberOfRecords - 1 inclusive; startIndex
			// 1 with 8 records gives 1..8.
			for (int lnCurrentRecord = startIndex; lnCurrentRecord <= ((startIndex + numberOfRecords) - 1); lnCurrentRecord++)
			{
				// One-based position within this batch, independent of startIndex.
				int nRecord = (lnCurrentRecord - startIndex) + 1;
				progressMessage = String.Format(progressMessageFormat, description, nRecord.ToString(), numberOfRecords.ToString());
				// This is an integer percentage of rows done; row 3 of 8 gives 37. When
				// numberOfRecords is zero the loop body never runs, so there is no division by
				// zero.
				processingProgressHandler.Fire(this, new ProcessingProgressEventArgs(progressMessage, 100 * nRecord / numberOfRecords));

				// The lookup is keyed by zero-based source row, while lnCurrentRecord counts from
				// startIndex. A missing key gives an empty group from ILookup, so FirstOrDefault
				// returns null and a new record is inserted.
				DataImportLookup dataImportLookup = pasteKeyLookup == null ? null : pasteKeyLookup[lnCurrentRecord - 1].FirstOrDefault();

				int recordNumber;
				if (dataImportLookup != null)
				{
					// The record matches a paste key
					recordNumber = dataImportLookup.TargetRecord;
				}
				else
				{
					// insert record
					if (!InsertRecordFormPaste(provider, gridId, dbItem, out recordNumber)) return false;
				}

				if (!PasteDataToRecord(provider, recordNumber, lnCurrentRecord - 1, columnImportHelpers, worksheetName))
				{
					return false;
				}
			}

			// Post-paste processing runs only after every row succeeded; any early false return
			// skips it.
			GetTier(null, true).ProviderOwner.PostPasteProcessing(provider, gridId);
			return true;
		}

		/// <summary>
		/// Paste data to the given record using the column mapping - NOTE: Assumes you have called the 'UpdateColumnDataAsRequired'
		/// method on the data you want to paste to preprocess it, this is not done here as it can cause an exponential performance hit.
		/// </summary>
		public bool PasteDataToRecord(IProvider provider, int recordNumber, int pasteRecordIndex, IEnumerable<IColumnImportHelper> columnImportHelpers, string worksheetName, bool importingTransposed = false)
		{
			currentWorksheetName = worksheetName;
			this.importingTransposed = importingTransposed;
			
			foreach (IColumnImportHelper columnImportHelper in columnImportHelpers)
			{
				string columnValue = columnImportHelper.Values[pasteRecordIndex];
				string columnName = columnImportHelper.Uiid.ToUpperInvariant();

				// Suppression spans validation and write of this column, and each return below
				// clears it first.
				this.isDisabledCheckSuppressed = true;
				this.currentFieldLabel = string.IsNullOrEmpty(columnImportHelper.Header) ? GetFieldLabel(columnName) : columnImportHelper.Header;
				// One-based row for messages. ReportPasteError adds one more, so source index 0 is
				// reported as record 2.
				this.currentRecordIndex = pasteRecordIndex + 1;

				// Check for blanks
				if (columnImportHelper.IgnoreBlankValues && string.IsNullOrWhiteSpace(columnValue))
				{
					// Then don't write to model.
				}
				else
				{
					string currentValue = GetValueByUIID(columnName, recordNumber: recordNumber).ToString();
					
					ValidationResult<string> validationResult = null;

					// Values that match after trimming skip combo validation, and the untrimmed
					// import text is written.
					if (currentValue.Trim() == columnValue.Trim())
					{
						// skip the validation - we already know it's valid but display the value it as it is in the UI
						validationResult = ValidationResult<string>.Success(columnValue);
					}
					else
					{
						validationResult = columnImportHelper.ComboHelper.ValidateComboValue(recordNumber, columnValue);
					}
					
					// A rejected value is reported and the field left unchanged. The paste moves
					// on to the next column unless the user answered Cancel.
					if (!validationResult.Successful)
					{
						ReportPasteError(string.Format(Resources.AValueOf_Tk0_IsNotAllowed, columnValue));

						if (lastNotifyResult == NotifyResult.Cancel)
						{
							this.isDisabledCheckSuppressed = false;
							return false;
						}
					}
					else
					{
						// The validated result replaces the raw text, so the stored value is the
						// form returned by the combo helper.
						columnValue = validationResult.Result;

						// Update data if it changed passed validation. A grid paste (no worksheet) is committed or undone
						// as a whole by ImportRecordByPaste, so a value the tier refuses (the tier has said why) stops it.
						bool lbGridPaste = string.IsNullOrEmpty(worksheetName);
						if (!SetValueByUIID(columnName, columnValue, recordNumber, !lbGridPaste, false, true, false, false) && (lastNotifyResult == NotifyResult.Cancel || lbGridPaste))
						{
							this.isDisabledCheckSuppressed = false;
							return false;
						}
					}
					
					this.isDisabledCheckSuppressed = false;
				}
			}

			return true;
		}
		private bool RunPostInsertProcessing(IProvider paProvider, string paGridId, int paRecord)
		{
			return GetTier(null, true).ProviderOwner.PostInsertProcessing(paProvider, paGridId, paRecord);
		}    
		private bool RunPostDeleteProcessing(IProvider paProvider, string paUihint, string paGridId, int paRecord)
		{
			return GetTier(null, true).ProviderOwner.PostDeleteProcessing(paProvider, paGridId, paUihint, paRecord);
		}
		private void ReportPasteError(string errorMessage)
		{
			// Nothing is shown once the user has answered YesAll, or for a message text already
			// answered No during this paste. ResetShowMessagesWhilePasting turns both back on.
			if (this.lastNotifyResult != NotifyResult.YesAll && !this.shownMessages.Contains(errorMessage))
			{
				// pasteFinished is raised before the dialog opens, and only for errors that are
				// actually shown.
				pasteFinished.Fire(this, EventArgs.Empty);
				string lsMessage = String.Empty;
				// Details of why the action failed may be appended to errorMessage.
				// To correctly format message dialog, strip the result message to avoid duplication.
				if (errorMessage.EndsWith("?"))
				{
					// Only a message ending in "?" is trimmed, keeping the text up to and
					// including the last ". ". For "Value too high. Continue?" the dialog shows
					// "Value too high.". With no ". " in the message, LastIndexOf gives -1 and the
					// shown text becomes empty.
					lsMessage = errorMessage.Substring(0, errorMessage.LastIndexOf(". ") + 1);
				}
				else
				{
					lsMessage = errorMessage;
				}
				StringBuilder sb = new StringBuilder();
				// An empty worksheet name selects the record-only message. Transposed imports name
				// the worksheet but no record.
				if (string.IsNullOrEmpty(currentWorksheetName))
				{
					sb.AppendFormat(Resources.Info_FollowingErrorOccuredForRecord, currentFieldLabel, currentRecordIndex + 1);
				}
				else if (this.importingTransposed)
				{
					sb.AppendFormat(Resources.Info_FollowingErrorOccuredWhenImportingTransposed, currentFieldLabel, currentWorksheetName);
				}
				else
				{
					sb.AppendFormat(Resources.Info_FollowingErrorOccuredWhenImporting, currentFieldLabel, currentWorksheetName, currentRecordIndex + 1);
				}
				// The error text follows a blank line, wrapped in single quotes.
				sb.AppendFormat("{0}{0}'", Environment.NewLine);
				sb.Append(lsMessage);
				sb.AppendFormat("'");
				this.lastNotifyResult = RaiseNotifyUser(sb.ToString(), NotifyStyle.Error); 
				// Only a No answer records the text, so later copies of the same message are
				// skipped without a prompt. Yes keeps prompting, and the callers act on Cancel
				// through lastNotifyResult.
				if (lastNotifyResult == NotifyResult.No)
				{
					this.shownMessages.Add(errorMessage);
				}
			}
		}


		#region Implementation of ITransformer and IMessenger

		/// <summary>
		/// Read-only flag for fast lookup, set internally
		/// </summary>
		public bool FactoryMode
		{
			get { return this.factoryMode; }
			set { this.factoryMode = value; }
		}

		/// <summary>
		/// FactoryLevel
		/// </summary>
		public short FactoryLevel { get { return Convert.ToInt16(this.factoryLevel); } }

		/// <summary>
		/// Indicates whether controlled radio access should be applied when client opens calibration files during T45 processing etc.
		/// </summary>
		/// <remarks>Note - this is done at this level so that it impacts all clients - references to the member ddlCalibrationFile.SelectedIndex in the CalibrationForm class were causing "set" events to fail 'silently' because faulty (unhandled?) exceptions were being thrown. To fix this problem, I have cocooned this member in the TransformerCore class.  The options provided are to enable/disable controlled radio file access.</remarks>
		public bool UncontrolledRadioAccess
		{
			get { return this.uncontrolledRadioAccess; }
			set { this.uncontrolledRadioAccess = value; }
		}

		public bool TierHasPendingChanges
		{
			// Null-safe, unlike most tier properties below, which throw when no tier is loaded.
			get { return this.tierInfo != null && this.tierInfo.TierHasPendingChanges; }
		}

		/// <summary>
		/// Get current tier version based on XpaCore.MajorMinorRevision.
		/// </summary>
		public string TierVersion
		{
			// Uses the first entry of the version path.
			get { return this.GetDBVersionPathForTier().First(); }
		}

		/// <summary>
		/// Get the calibration parameters version of the current tier.
		/// </summary>
		public string CalibrationParametersVersion
		{

			get
			{
				var calTier = this.GetTierByTierType(this.tierInfo.TierType) as ICalTier;
				// Empty string when the current tier is not an ICalTier.
				return calTier == null ? string.Empty : calTier.CalParameters.Version;
			}
		}

		public string TierDataFile
		{
			get { return this.tierInfo.DataFile; }
		}

		public TierType TierType
		{
			get
			{
				// With no loaded tier, the type is TierType.Unknown.
				if (tierInfo != null) return tierInfo.TierType;
				return TierType.Unknown;
			}
		}

		public string TierDescription
		{
			get { return this.tierInfo.Description; }
		}

		public bool TierHasChanges
		{
			get { return this.tierInfo.TierHasChanges; }
			set { this.tierInfo.TierHasChanges = value; }
		}

		public bool TierHasDefaults
		{
			get { return this.tierInfo.TierHasDefaults; }
		}

		public object BandLimits
		{
			get { return this.bandLimitsCache; }
			set
			{
				this.bandLimitsCache = value;
			}
		}


		private IEnumerable<ValidationResult> GetFinalValidationErrors()
		{
			// Pending edits are committed first so final validation sees them.
			if (this.TierHasPendingChanges) this.Commit(this.tierInfo.CurrentVersion.Version);
			var version = this.validator.FinalValidation();
			// if there are errors abort
			if (version.Any(v => !v.Successful))
			{
				// The failures are shown, then any unsuccessful result rolls back and returns null,
				// which callers treat as a hard failure. An empty list means no issues.
				var failures = version.Where(v => !v.Successful && !string.IsNullOrEmpty(v.ErrorMessage)).Select(v => v.ErrorMessage).ToList();
				if (failures.Any()) this.ShowTodoList(Resources.TheCurrentConfigurationHasErrors, failures, false);
				this.Rollback(this.tierInfo.CurrentVersion.Version);
				return null;
			}
			// Keeps successful results whose status is not plain success. ToList fixes the set
			// before the caller enumerates it twice.
			return version.Where(v => !string.IsNullOrEmpty(v.ErrorMessage)).ToList();
		}

		private bool ValidateAndShowErrors()
		{
			// are there any validity errors
			var validationMessages = this.GetFinalValidationErrors();
			// Null means GetFinalValidationErrors has already rolled back, so there is no second
			// rollback here.
			if (validationMessages == null) return false;

			// no issues
			if (!validationMessages.Any()) return true;

			this.ShowTodoList(Resources.TheCurrentConfigurationHasErrors, validationMessages.Select(z => z.ErrorMessage), false);

			// Any non-success status shows the list and rolls back the committed changes, even
			// when every result was successful.
			this.Rollback(this.tierInfo.CurrentVersion.Version);
			return false;
		}

		public bool FormValidationByFormName(string userControlName, FormValidationType type)
		{
			return this.validator.FormValidationByFormName(userControlName, type);
		}

		public void RequestSetToFactoryMode(bool overrideToOff = false)
		{
			if (CommonGlobals.IsExecutingFromIDE())
			{
				// With overrideToOff, the IDE path leaves FactoryMode and factoryLevel as they
				// were.
				if (!overrideToOff)
				{
					FactoryMode = true;
					this.factoryLevel = (FactoryLevelType)this.GetSetting<int>("FactoryLevel");
				}
			}
			else
			{
				// Outside the IDE, factory mode follows the key; without the key the previous
				// factoryLevel is kept.
				FactoryMode = this.systemKeyReader.IsXyxgeKeyConnected;
				if (FactoryMode) this.factoryLevel = FactoryLevelType.Factory;
			}
		}

		public bool AllDataIsSaved()
		{
			bool result = true;
			foreach (var item in this.TierRepository)
			{
				// True only when no tier in the repository has committed or pending changes; an
				// empty repository counts as saved.
				result = result && !item.TierHasChanges && !item.TierHasPendingChanges;
			}

			return result;
		}

		/// <summary>
		/// Commit the requested version of the tier to the database
		/// </summary>
		/// <param name="version">The version to commit.</param>
		/// <param name="tierInfo">This is usually used to commit no specific version of the terminal (set version to null for this purpose)
		/// and so we can't dynamically detect the version to commit. Also if you specify no version it will
		/// default to the currently loaded tierData version, However for some operations we need to commit
		/// to archives and so we need to be able to specify a tier data here that is not the lead tier.
		/// </param>
		public void Commit(string version = "", ITierInfo tierInfo = null)
		{
			// Null selects the lead tier, and an empty version then selects that tier's current
			// version.
			if (tierInfo == null) tierInfo = this.tierInfo;

			// Default to lead tier version.
			if (string.IsNullOrEmpty(version)) version = tierInfo.CurrentVersion.Version;

			tierInfo.GetVersion(version).Provider.Commit();

			// Committed pending changes become unsaved changes of the tier.
			if (tierInfo.TierHasPendingChanges) tierInfo.TierHasChanges = true;

			// This must run before TierHasPendingChanges is cleared: defaults survive only when
			// nothing was pending.
			tierInfo.TierHasDefaults = tierInfo.TierHasDefaults && !tierInfo.TierHasPendingChanges;
			tierInfo.TierHasPendingChanges = false;
		}

		public bool DeleteRecord(string uiid, string gridId, int recordNumber)
		{
			return DeleteRecordsByUIID(uiid, gridId, new[] { recordNumber });
		}

		public bool DeleteRecordsByUIID(string uiid, string gridId, IEnumerable<int> recordNumbers)
		{
			IProvider loDefaultProvider = this.tierInfo.CurrentVersion.Provider;

			FieldLookup loFieldLookup;
			if (CommonGlobals.IsNullOrEmptyOrUndefined(uiid) || !loDefaultProvider.TryGetFieldLookup(uiid, out loFieldLookup)) return false;

			int item = loFieldLookup.Field.ItemId;
			IDbItem dbItem = loFieldLookup.Partition.Items[item];

			// Clears side effects left from earlier operations, so only those queued for this
			// delete run.
			this.validator.ClearSideEffects();

			// Ask permission from item to delete first, if they say no stop!
			if (!this.validator.RequestDeleteRecords(dbItem, recordNumbers))
			{
				// Discards any side effects queued while the delete was being refused.
				this.validator.ClearSideEffects();
				return false;
			}

			if (!dbItem.DeleteRecords(recordNumbers)) return false;

			this.validator.RunSideEffects();

			// Post-delete processing gets the lowest deleted record number. Min needs at least one
			// entry in recordNumbers.
			RunPostDeleteProcessing(loDefaultProvider, uiid, gridId, recordNumbers.Min());

			this.tierInfo.TierHasPendingChanges = true;

			RaiseFieldHasChanged(false);
			FormsMenuEnabled();
			return true;
		}

		public bool AddRecord(string uiid, string gridId)
		{
			int lrNewRecord = 0;
			// The new record number is discarded.
			return AddRecordByUIID(uiid, gridId, ref lrNewRecord);
		}

		public bool AddRecordByUIID(string uiid, string gridId, ref int recordNumber)
		{
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				IProvider activeProvider = this.tierInfo.CurrentVersion.Provider;

				FieldLookup loFieldLookup;
				if (!activeProvider.TryGetFieldLookup(uiid, out loFieldLookup)) return false;

				int item = loFieldLookup.Field.ItemId;

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				bool originalUpdateUIOnFieldChangeValue = activeProvider.UpdateUIOnFieldChange;
				activeProvider.UpdateUIOnFieldChange = false;

				IDbItem dbItem = loFieldLookup.Partition.Items[item];

				// Clear the number in the way of our new record (if any)
				dbItem.PrepareGetNewRecordNumber();

				// Ask permission from item to add first, if they say no stop!
				if (!this.validator.RequestAddRecord(dbItem))
				{
					activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;
					return false;
				}

				// Adds a record, if somehow this doesn't work descriptively it will throw a .NET Exception up.
				dbItem.AddRecord();

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;

				// Now copy the 'special' items over to the new record
				if (!GetTier().ProviderOwner.PostAddProcessing(activeProvider, gridId)) return false;

				// New record is in last position.
				recordNumber = dbItem.GetNewRecordNumber(dbItem.RecordCount);

				this.tierInfo.TierHasPendingChanges = true;

				RaiseFieldHasChanged(false);
				FormsMenuEnabled();
				return true;
			}

			return false;
		}

		private void RaiseFormTreeItem(object sender, FormTreeItemEventArgs e)
		{
			formTreeItemHandler.Fire(sender, e);
		}

		public void FormsMenuEnabled()
		{
			if (this.tierInfo.IsProg())
			{
				this.formTreeEnabler.SetProgFormEnabledState(this.tierInfo);
			}
			else
			{
				this.UpdateCalFormStates();
			}
		}

		// Validation of radio and feature - hide and show menu items depending on the powerclamp data..
		private void UpdateCalFormStates()
		{
			// The cast throws unless the tier is an ICalTier. FormsMenuEnabled calls this only
			// when tierInfo.IsProg() is false.
			var lnTier = (ICalTier)GetTier();
			Dictionary<string, string> loDictionary = null;

			if (this.tierInfo.IsTmbTmcTpdTpgTphCal())
			{
				loDictionary = lnTier.CalParameters.GetTableForConnectedRadio(lnTier, "cplTxPowerControlTargets");
				// The clamp-power form is set only for single-band radios that have a
				// power-control table.
				if (loDictionary != null && !(lnTier).IsMultiband())
				{
					// Compared as text, so only the exact string "0" marks maximum power as
					// unavailable.
					bool pbIsMaxPowerAvail = (loDictionary["MaxPowerLevelF0"] != "0");
					formTreeItemHandler.Fire(this, new FormTreeItemEventArgs(new[] { Resources.FormName_usrctlCalHPMClampPower }, pbIsMaxPowerAvail));
				}

				loDictionary = lnTier.CalParameters.GetTableForConnectedRadio(lnTier, "FinalBias2Required");
				if (loDictionary != null)
				{
					// Boolean.Parse throws unless the value reads true or false.
					formTreeItemHandler.Fire(this, new FormTreeItemEventArgs(new[] { Resources.FormName_usrctlCalFinalGateBias2 }, Boolean.Parse(loDictionary["IsRequired"])));
				}

				loDictionary = lnTier.CalParameters.GetTableForConnectedRadio(lnTier, "BandLimits");
				// Multiband radios always switch off the VCO modulation deviation form, and
				// portable ones also switch off the Tx driver bias limit form.
				if ((lnTier).IsMultiband())
				{
					formTreeItemHandler.Fire(this, new FormTreeItemEventArgs(new[] { Resources.FormName_usrctlCalVCOModDeviation }, false));

					if (lnTier.IsPortable())
					{
						formTreeItemHandler.Fire(this, new FormTreeItemEventArgs(new[] { Resources.FormName_usrctlCalTxDriverBiasLimit }, false));
					}
				}
			}
		}

		public string GetParameterForConnectedRadio(string table, string parameter)
		{
			// Returns empty until decoded radio config data carries a band description.
			if (string.IsNullOrEmpty(GetLastDecodedConfigData().BandDescription)) return string.Empty;

			var calTier = (ICalTier)GetTier(null, true);
			return calTier.GetParameterForConnectedRadio(table, parameter);
		}

		/// <summary>
		/// Return the description of the uiid.
		/// </summary>
		/// <param name="uiid"></param>
		/// <returns></returns>
		public string GetItemDescription(string uiid)
		{
			FieldLookup loFieldLookup;
			this.tierInfo.CurrentVersion.Provider.TryGetFieldLookup(uiid, out loFieldLookup);
			int lnItemId = loFieldLookup.Field.ItemId;
			return loFieldLookup.Partition.Items[lnItemId].Description;
		}

		/// <summary>
		/// Return the description of the item number.
		/// </summary>
		/// <param name="itemNumber"></param>
		/// <returns></returns>
		public string GetItemDescription(dsdbm_items_main itemNumber)
		{
			return tierInfo.CurrentVersion.Provider.Items[(int)itemNumber].Description;
		}

		/// <summary>
		/// Return the label of the uiid.
		/// </summary>
		/// <param name="uiid"></param>
		/// <returns></returns>
		public string GetFieldLabel(string uiid)
		{
			// Uses the label of the first record.
			return this.GetFieldLabel(uiid, 1);
		}

		/// <summary>
		/// Return the label of the uiid.
		/// </summary>
		/// <param name="uiid"></param>
		/// <returns></returns>
		public string GetFieldLabel(string uiid, int recordNumber)
		{
			// Lookup order is the provider owner's label for the record, then FieldLabelManager
			// for the tier type, then the UI label. If none is found it throws
			// ArgumentOutOfRangeException naming the uiid.
			ITier tier = GetTier(null, true);
			string lsLabel = tier.ProviderOwner.GetFieldLabelByUiid(uiid, recordNumber);
			if (!string.IsNullOrEmpty(lsLabel))
			{
				return lsLabel;
			}
            lsLabel = FieldLabelManager.Instance.GetLabelById(uiid, tier.CurrentTierInfo.TierType);
			if (!string.IsNullOrEmpty(lsLabel))
			{
				return lsLabel;
			}
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				lsLabel = tier.UserInterface.GetLabelByUIID(uiid);
				if (!string.IsNullOrEmpty(lsLabel))
				{
					return lsLabel;
				}
			}
			throw new ArgumentOutOfRangeException(uiid);
		}

		/// <summary>
		/// Return the UI validation of the requested uiid.
		/// </summary>
		/// <param name="uiid"></param>
		/// <returns></returns>
		public string GetUIValidationByUIID(string uiid)
		{
			string lsValidation = null;
			bool lbLocalizable = false;
			// Returns null for a null, empty or undefined uiid.
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				ITier tier = this.GetTier(null, true);
				lsValidation = tier.GetUIValidationByUiid(uiid);
				// The pattern is localised only when the decimal-symbol lookup succeeds and flags
				// it as localisable.
				if (tier.UserInterface.GetDecimalSymbolByUIID(uiid, ref lbLocalizable))
				{
					if (lbLocalizable)
					{
						lsValidation = XpaCore.CommonGlobals.LocalizeString(lsValidation);
					}
				}
			}

			return lsValidation;
		}

		public string GetUnitsByUIID(string uiid)
		{
			string lsValidation = null;
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				ITier loTier = this.GetTier(null, true);
				lsValidation = loTier.UserInterface.GetUnitsByUIID(uiid, loTier.CurrentProvider);
			}
			return lsValidation;
		}

		public bool InsertRecordByUIID(string uiid, string gridId, ref int recordNumber)
		{
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				IProvider activeProvider = this.tierInfo.CurrentVersion.Provider;

				FieldLookup loFieldLookup;
				if (!activeProvider.TryGetFieldLookup(uiid, out loFieldLookup)) return false;

				int item = loFieldLookup.Field.ItemId;
				IDbItem dbItem = loFieldLookup.Partition.Items[item];

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				bool originalUpdateUIOnFieldChangeValue = activeProvider.UpdateUIOnFieldChange;
				activeProvider.UpdateUIOnFieldChange = false;

				// Clear the number in the way of our new record (if any)
				dbItem.PrepareGetNewRecordNumber();

				// Ask permission from item to add first, if they say no stop!
				if (!this.validator.RequestAddRecord(dbItem))
				{
					activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;
					return false;
				}

				// Insert a record before
				dbItem.InsertRecord(recordNumber, true);

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;

				// The pending flag is set before post-insert processing here, while
				// AddRecordByUIID runs post-add processing first.
				this.tierInfo.TierHasPendingChanges = true;

				// Now copy the 'special' items over to the new record
				RunPostInsertProcessing(activeProvider, gridId, recordNumber);

				// New record is now after the one we inserted before
				recordNumber = dbItem.GetNewRecordNumber(recordNumber);

				RaiseFieldHasChanged(false);
				return true;
			}

			return false;
		}

		public IEnumerable<IRadioInfo> InterrogateRadio(bool resetAfterRead, RadioOperation operation)
		{
			// Staying connected is the inverse of resetAfterRead.
			interrogator.StayConnected = !resetAfterRead;
			IEnumerable<IRadioInfo> details = interrogator.RequestInterrogateRadio(operation);
			// The progress bar is ended on both paths. Its flag is true only when nothing was
			// read, and no radio info event is raised then.
			if (details == null)
			{
				RaiseProgressBarEnd(true);
				return null;
			}

			RaiseRadioInfoRead(details);
			RaiseProgressBarEnd(false);
			return details;
		}

		private void RaiseRadioInfoRead(IEnumerable<IRadioInfo> details)
		{
			// Raise the event
			radioInfoReportHandler.Fire(this, new Garteno.Utilities.EventArgs<IEnumerable<IRadioInfo>>(details));
		}

		public void RequestLoadDefaults(string newLanguage = null)
		{
			// Restore all data to defaults;
			LoadDefaults(null, null, newLanguage);
			this.tierInfo.ResetChangeHistory();
			this.tierInfo.DataFile = null;

			// Reload the tier data
			TierUiLoader.LoadTierData(this, this.tierInfo, false);
			this.FleetPro.ResetToDefaults();

			// Clear change history if we are about to reload with a new language anyway
			if (!string.IsNullOrEmpty(newLanguage)) this.tierInfo.ResetChangeHistory();
			RaiseLastAction(Resources.Info_LastActionResetToDefaults, this.tierInfo.Description);
		}

		/// <summary>
		/// Load the requested version of the tier from the database
		/// </summary>
		/// <param name="paTierData">The tier to load</param>
		/// <param name="paVersion">The version required</param>
		/// <param name="newLanguage">The language required - if string.empty then defaulted to current</param>
		private bool LoadDefaults(ITierInfo paTierData = null, IVersionInfo paVersion = null, string newLanguage = null)
		{
			// NB - returns True only if data has been loaded.
			// Uses alternative if parameters not supplied.
			return DefaultLoader.LoadDefaults(this, paTierData ?? (this.tierInfo), paVersion, newLanguage);
		}

		public bool RepeatRecordByUIID(string uiid, string gridId, ref int recordNumber)
		{
			bool result = false;
			if (!CommonGlobals.IsNullOrEmptyOrUndefined(uiid))
			{
				IProvider activeProvider = this.tierInfo.CurrentVersion.Provider;

				FieldLookup loFieldLookup;
				if (!activeProvider.TryGetFieldLookup(uiid, out loFieldLookup)) return false;

				int item = loFieldLookup.Field.ItemId;
				IDbItem dbItem = loFieldLookup.Partition.Items[item];

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				bool originalUpdateUIOnFieldChangeValue = activeProvider.UpdateUIOnFieldChange;
				activeProvider.UpdateUIOnFieldChange = false;

				// Clear the number in the way of our new record (if any)
				dbItem.PrepareGetNewRecordNumber();

				// Ask permission from item to add first, if they say no stop!
				if (!this.validator.RequestAddRecord(dbItem))
				{
					activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;
					return false;
				}

				// Copies all items in this record (including 'special' items) onto a new record after the current record
				result = activeProvider.CopyRecordByUIID(uiid, recordNumber, recordNumber + 1);

				// We need to suppress updating of user interface controls from the Fields and OnFieldValueChange because
				// we are doing this now, after the InsertRecord above, and we want the UI's to have knowledge that we have
				// changed. So by setting this 'dirty' flag off, when the property UpdatingForUI is checked FALSE is returned.
				activeProvider.UpdateUIOnFieldChange = originalUpdateUIOnFieldChangeValue;

				// When the copy fails, the UI flag is already restored and false is returned with
				// recordNumber unchanged.
				if (result)
				{
					this.tierInfo.TierHasPendingChanges = true;
					RunPostInsertProcessing(activeProvider, gridId, recordNumber + 1);
					// New record is after the old one
					recordNumber = dbItem.GetNewRecordNumber(recordNumber + 1);
					RaiseFieldHasChanged(false);

				}
			}
			return result;
		}

		private void CreateFleetPro(TierType paTierType)
		{
			// Revert to defaults
			if (this.FleetPro != null) this.FleetPro.RequestAutoAddTerminalMode -= FireAutoAddTerminalRequest;
			this.FleetPro = new FleetPro(this, this.GetTierByTierType(paTierType), this.TierRepository.FleetProManifestFile); 
			this.FleetPro.RequestAutoAddTerminalMode += FireAutoAddTerminalRequest;
		}

		public bool ConvertBlobFile(string blobFile, out string standardFile)
		{
			standardFile = string.Empty;
			Blob loBlobFile = null;
			IProvider loProvider = this.tierInfo.CurrentVersion.Provider;

			// The file checks run only when a current provider exists.
			if (loProvider != null)
			{
				if (!File.Exists(blobFile) || !IsBlobFile(blobFile))
				{
					loProvider.Messenger.Notify(Resources.CannotOpenFileInvalidFilename, NotifyStyle.Critical);
					return false;
				}
			}

			try
			{
				loBlobFile = new Blob(blobFile);
				if (loProvider != null && loBlobFile == null)
				{
					loProvider.Messenger.Notify(Resources.CannotOpenFileInvalidFilename, NotifyStyle.Critical);
					return false;
				}

				TierType tierType = loBlobFile.GetTierType();
				// SquelchData blobs are refused before any provider is created.
				if (tierType == TierType.SquelchData)
				{
					loProvider.Messenger.Notify(string.Format(Resources.Info_ReadFile_UnsupportedPartitionOrTierType, tierType), NotifyStyle.Critical);
					return false;
				}

				string loDBVersion = loBlobFile.GetDBVersion();
				// A blob without a DB version is converted using the current tier's version.
				if (string.IsNullOrEmpty(loDBVersion))
				{
					loDBVersion = TierVersion;
				}

				var blobTierData = TierRepository.GetTierInfo(tierType);
				// loProvider is replaced by a fresh provider for the blob's tier and version, so
				// later messages use its messenger.
				loProvider = DefaultLoader.CreateAndInitialiseProviderForVersion(this, blobTierData, loDBVersion, true);

				// Build the items from the blob file into the provider
				ValidationResult vr = loBlobFile.BuildItems(loProvider);
				if (!vr.Successful)
				{
					loProvider.Messenger.Notify(vr.ErrorMessage, NotifyStyle.Critical);
					return false;
				}

				// Save the data as standard to a new XPA file
				var loSaveFileProperties = this.GetSaveFileProperties(loProvider, blobTierData, false, blobFile, loDBVersion);
				loProvider.SaveFile(loSaveFileProperties, true);
				// standardFile stays empty unless the save completed.
				standardFile = loSaveFileProperties.FileName;
			}
			catch (Exception ex)
			{
				loProvider.Messenger.Notify(string.Format(Resources.Info_SaveFile_ConvertBlobFileFailed, blobFile, loBlobFile == null ? string.Empty : loBlobFile.GetDBVersion()) + Environment.NewLine + ex.Message, NotifyStyle.Critical);
				return false;
			}
			finally
			{
				// The blob is disposed on every path, including early returns and exceptions.
				if (loBlobFile != null) loBlobFile.Dispose();
			}

			return true;
		}

		public bool RequestReadFile(string fileName, TierType tierType, string dbVersion, string password)
		{
			// tierInfo and FleetPro are filled only when unset, so an already loaded tier is kept
			// even if tierType differs.
			if (this.tierInfo == null) this.tierInfo = this.TierRepository.GetTierInfo(tierType);
			if (this.FleetPro == null) this.CreateFleetPro(this.tierInfo.TierType);
			if (string.IsNullOrEmpty(password)) password = this.RequestFilePassword(fileName);
			var success = ConfigLoader.OpenFile(this, fileName, tierType, dbVersion, password, false);

			if (success)
			{
				this.RaiseHideMaskedButton(true);
			}
			return success;
		}

		public bool RequestReadRadio(bool resetRadioAfterRead = true, bool isReadFlc = false)
		{
			return this.ReadRadioIntoTier(resetRadioAfterRead, isReadFlc, string.Empty);
		}

		#endregion
	}

}
