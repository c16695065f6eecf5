/*
 * Supplies GPS and location-services behaviour for a tier. It registers field-enable rules for DMR
 * tiers at initialization, converts between stored values and form values, copies preset ellipsoid
 * and mercator parameters when a selection changes, and runs validations that notify the user and
 * return false or a failure result. Most methods read and write record 1 of provider items by item
 * number and string field name. The poll response channel is stored as a record index in one place
 * and as a zone/channel pair in another, and GetResponseChannels and SetResponseChannels convert
 * between the two. The destination address is mirrored between a numeric field and a six-digit hex
 * virtual field, and the broadcast checkbox follows whether that hex equals BroadcastAddress.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.ForeignKeyRelationships;
using Types;
using static Garteno.DataSchema.dsdbm_dmrNetworkType_t;
using Result = Types.Result;
using Vector = Types.Vector;

namespace Tiers.T8200
{
	public class Gps : LocationServices
	{
		/// <summary>
		/// Parameterless construction supplies a fresh LabelUtil and no backwards-compatibility
		/// object to the public constructor.
		/// </summary>
		internal Gps() : this(new LabelUtil(), null)
		{
		}

		public Gps(LabelUtil labelUtil, ICommonBackwardsCompatibility backwardsCompatibility)
			: base(labelUtil, backwardsCompatibility) { }

		/// <summary>
		/// The base initialization runs first for every tier type. Non-DMR tiers return before any
		/// MPT field handler is registered here, so those fields get no enable rule from this
		/// method.
		/// </summary>
		public override void Initialize(ITierHooks tierHooks)
		{
			base.Initialize(tierHooks);
			if (!XpaCore.TierTypeProperties.IsDmr(tierHooks.ProviderTierType))
			{
				return;
			}

			// Message type and status poll depend on the record's network type. Prefix/ident
			// fields add a dialling-scheme check on multi tiers. Report fields also require an
			// assigned MPT/DMR profile.
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_MESSAGE_TYPE", ShouldEnableMPTDataFields);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_STATUS_POLL", ShouldEnableMPTDataFields);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID", LocationSerialPortOrLocationSimulationEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_ADDRESS_TYPE", LocationSerialPortOrLocationSimulationEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_PREFIX", LocationPrefixIdentFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_IDENT", LocationPrefixIdentFieldsEnabled);

			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_SDM_POLL", LocationSerialPortOrLocationSimulationEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_GPS_ERROR_RETRY_PERIOD", LocationReportFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_GPS_RETRY_ATTEMPTS", LocationReportFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_SRC_PREFIX", LocationReportPrefixIdentFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_SRC_IDENT", LocationReportPrefixIdentFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE", LocationReportFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX", LocationReportPrefixIdentFieldsEnabled);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT", LocationReportPrefixIdentFieldsEnabled);
		}

		/// <summary>
		/// On multi tiers the fields are enabled only if location serial port or simulation is
		/// enabled and the record's dialling scheme is not operational identifier. Other tiers use
		/// only the serial port/simulation check.
		/// </summary>
		protected virtual bool LocationPrefixIdentFieldsEnabled(IProvider provider, int recordNumber)
		{
			return XpaCore.TierTypeProperties.IsMulti(provider)
				? LocationSerialPortOrLocationSimulationEnabled(provider) &&
				TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) !=
				dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_OPERATIONAL_IDENTIFIER
				: LocationSerialPortOrLocationSimulationEnabled(provider);
		}

		/// <summary>
		/// Both conditions must hold. The profile lookup is skipped when the serial port/simulation
		/// check already fails.
		/// </summary>
		protected bool LocationReportFieldsEnabled(IProvider provider, int recordNumber)
		{
			return LocationSerialPortOrLocationSimulationEnabled(provider) &&
			       IsAnyMptDmrProfileAssigned(provider, recordNumber);
		}

		/// <summary>
		/// This applies the same multi-tier dialling-scheme rule as
		/// LocationPrefixIdentFieldsEnabled, but its base condition is LocationReportFieldsEnabled,
		/// so it also needs an assigned profile.
		/// </summary>
		protected virtual bool LocationReportPrefixIdentFieldsEnabled(IProvider provider, int recordNumber)
		{
			return XpaCore.TierTypeProperties.IsMulti(provider)
				? LocationReportFieldsEnabled(provider, recordNumber) &&
				TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) !=
				dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_OPERATIONAL_IDENTIFIER
				: LocationReportFieldsEnabled(provider, recordNumber);
		}

		/// <summary>
		/// This fills the derived field and the zone/channel fields from the stored response
		/// channel index. The stored value is incremented before it is used as a record number, so
		/// a stored 0 reads record 1 of item 7 and a stored 4 reads record 5.
		/// </summary>
		public void GetResponseChannels(IProvider provider, string derivedFieldId, int recordNumber)
		{
			var gpsPollResponseChannelType = provider.Field("69.GPSPollResponseChannelType").get_ValueLong();

			// With the "either" type, only the derived field is cleared. The zone and channel
			// number fields keep their previous values.
			if (gpsPollResponseChannelType == (int)enum_cpgps_gpsPollResponseType_t.CPGPS_EITHER)
			{
				//Either: set the channel to zero and return
				provider.Field(derivedFieldId).ValueLong(1, 0);
				return;
			}

			// DRS can not cope with having zeros as foreign keys, so we have to
			// set the channel rec to 1 rather than 0 if tx only to avoid the foreign key being
			// set to zero.
			var rec = provider.Field("69.GPSPollResponseChannel").ValueLong(recordNumber);
			rec++;
			var foreignKeyValue = provider.Field("7.CibChannelID").ValueLong(rec);
			provider.Field(derivedFieldId).ValueLong(1, foreignKeyValue);

			// Zone (channel block record) and channel number come from the same item 7 record as
			// the foreign key, so the three values stay consistent.
			var cibChannelBlockRec = provider.Items[7].Fields["CibChannelBlockRec"].ValueLong(rec);
			var dsdbmCibChannelNumber =
				provider.Items[7].Fields["DSDBM_CIB_CHANNEL_NUMBER"].ValueLong(rec);
			provider.Field("DSDBM_GPSPOLL_RESPONSE_ZONE_ID").ValueLong(1, cibChannelBlockRec);
			provider.Field("DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR").ValueLong(1, dsdbmCibChannelNumber);
		}

		/// <summary>
		/// This is the reverse of GetResponseChannels. It resolves the stored zone id and the
		/// channel number held in the derived field back to a CIB record through FindCibRec, and
		/// stores the result in record 1 of GPSPollResponseChannel.
		/// </summary>
		public void SetResponseChannels(ITier tier, IProvider provider, string derivedFieldId)
		{
			var gpsPollResponseChannelType = provider.Field("69.GPSPollResponseChannelType").get_ValueLong();

			// With the "either" type, the channel number is zeroed and no record lookup is made.
			if (gpsPollResponseChannelType == (int)enum_cpgps_gpsPollResponseType_t.CPGPS_EITHER)
			{
				provider.Field("69.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR").ValueLong(1, 0);
				return;
			}

			var zoneId = provider.Field("DSDBM_GPSPOLL_RESPONSE_ZONE_ID").get_ValueLong();
			var channelNr = provider.Field(derivedFieldId).get_ValueLong();
			var rec =
				TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, zoneId, channelNr, Vector.VectorBase.None);

			provider.Field("69.GPSPollResponseChannel").ValueLong(1, rec);
		}

		/// <summary>
		/// Sets the destination ellipsoid definition key to the first preset row whose semi-major
		/// axis and inverse flattening match the destination's UTM values. Matching compares
		/// strings, so numbers that differ only in formatting do not match. Returns true on every
		/// path.
		/// </summary>
		private bool TransEllipsoidToUI(ITier tier, IDbPartition destPartition)
		{
			var item = tier.CurrentProvider.HeadPartition.Items[1102];

			// The preset item is padded up to its minimum record count before the search, so the
			// loop sees the required rows.
			while (item.RecordCount < item.MinRecords)
			{
				item.AddRecord();
			}

			var destItem = destPartition.Items[102];

			var utmSemiMajorAxisValue = destItem.Fields["DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE"];
			var utmInverseFlatteningValue = destItem.Fields["DSDBM_UTM_INVERSE_FLATTENING_VALUE"];
			var elipsoidDef = destItem.Fields["DSDBM_ELIPSOID_DEFINITION"];

			// Resetting to 0 first means that when no preset matches, the key is left as 0 rather
			// than as an earlier value.
			elipsoidDef.ValueLong(1, 0);

			for (var rec = 1; rec <= item.RecordCount; rec++)
			{
				if (utmSemiMajorAxisValue.get_ValueString() ==
				    item.Fields["DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE"].ValueString(rec) &&
				    utmInverseFlatteningValue.get_ValueString() ==
				    item.Fields["DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE"].ValueString(rec))
				{
					elipsoidDef.ValueLong(1, item.Fields["DSDBM_ELLIPSOID_KEY"].ValueLong(rec));
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Works like TransEllipsoidToUI, but a preset row matches only if all five mercator
		/// parameters agree: scale factor as a string, and northing, easting, central meridian and
		/// zone width as numbers. Returns true on every path.
		/// </summary>
		private bool TransMercatorToUI(ITier tier, IDbPartition destPartition)
		{
			var item = tier.CurrentProvider.HeadPartition.Items[1103];

			while (item.RecordCount < item.MinRecords)
			{
				item.AddRecord();
			}

			var destItem = destPartition.Items[102];

			var utmCentralScaleFactor = destItem.Fields["DSDBM_UTM_CENTRAL_SCALE_FACTOR"];
			var utmFalseNorthing = destItem.Fields["DSDBM_UTM_FALSE_NORTHING"];
			var utmFalseEasting = destItem.Fields["DSDBM_UTM_FALSE_EASTING"];
			var utmCentralMeridian = destItem.Fields["DSDBM_UTM_CENTRAL_MERIDIAN"];
			var mercatorDef = destItem.Fields["DSDBM_TRANSVERSE_MERCATOR"];
			var zoneWidth = destItem.Fields["DSDBM_UTM_ZONE_WIDTH"];

			//This fix is for DB 36 to DB 33 downgrade. DB 36 editor does not have a semi-major-axis and a central meridian in Universal-Mercator definition.
			// This fix sets these central meridian and semi-major-axis in respective Transverse mercator and ellipsoid definition
			if ((utmCentralMeridian.get_ValueLong() == -173) && (zoneWidth.get_ValueLong() == 2) &&
			    (utmCentralScaleFactor.get_ValueString() == "0.9996") && (utmFalseEasting.get_ValueLong() == 1600000) &&
			    (utmFalseNorthing.get_ValueLong() == 10000000))
			{
				//Set the Central Meridian and Width for Default NZ
				utmCentralMeridian.ValueLong(1, 173);
				zoneWidth.ValueLong(1, 14);
			}

			// Cleared before the search, so if no row matches, the key is left at 0.
			mercatorDef.ValueLong(1, 0);

			// Runs after the meridian/width adjustment above, so the adjusted values are the ones
			// compared against the preset rows.
			for (var rec = 1; rec <= item.RecordCount; rec++)
			{
				if (utmCentralScaleFactor.get_ValueString() ==
				    item.Fields["DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR"].ValueString(rec) &&
				    utmFalseNorthing.get_ValueLong() == item.Fields["DSDBM_MERCATOR_FALSE_NORTHING"].ValueLong(rec) &&
				    utmFalseEasting.get_ValueLong() == item.Fields["DSDBM_MERCATOR_FALSE_EASTING"].ValueLong(rec) &&
				    utmCentralMeridian.get_ValueLong() == item.Fields["DSDBM_MERCATOR_CENTRAL_MERIDIAN"].ValueLong(rec) &&
				    zoneWidth.get_ValueLong() == item.Fields["DSDBM_MERCATOR_ZONE_WIDTH"].ValueLong(rec))
				{
					mercatorDef.ValueLong(1, item.Fields["DSDBM_MERCATOR_KEY"].ValueLong(rec));
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Custom leaves the UTM ellipsoid values as the user entered them. For a preset, the first
		/// row of item 1102 whose key equals the enum value is copied into record 1 of item 102. If
		/// no row matches, nothing changes. Returns true in all cases.
		/// </summary>
		public bool OnChangeEllipsoidDefinition(ITier tier, pcapps_gpsEllipsoidType_t value)
		{
			if (value != pcapps_gpsEllipsoidType_t.PCAPPS_GPSELLIPSOID_CUSTOM)
			{
				//There is a preset value so get the definition
				var provider = tier.CurrentProvider;
				var item = provider.HeadPartition.Items[1102];

				for (var rec = 1; rec <= item.RecordCount; rec++)
				{
					if (item.Fields["DSDBM_ELLIPSOID_KEY"].ValueLong(rec) == (int)value)
					{
						var destItem = provider.HeadPartition.Items[102];

						destItem.Fields["DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE"].ValueString(1, item.Fields["DSDBM_ELLIPSOID_SEMI_MAJOR_AXIS_VALUE"].ValueString(rec));
						destItem.Fields["DSDBM_UTM_INVERSE_FLATTENING_VALUE"].ValueString(1, item.Fields["DSDBM_ELLIPSOID_INVERSE_FLATTENING_VALUE"].ValueString(rec));

						// Making the UTM set static as we need only these values to be
						// transfer to 0x102 rec 1. Avoiding getting anything from 1112 which has
						// no correspondence to 0x102 recs.

						break;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Selecting default NZ copies nothing. For any other value, each item 1103 row whose key
		/// equals the enum value is copied into record 1 of item 102 in turn, so if several rows
		/// match, the last one's values remain. Returns true in all cases.
		/// </summary>
		public bool OnChangeTransverseMercator(ITier tier, pcapps_gpsMercatorType_t value)
		{
			if (value != pcapps_gpsMercatorType_t.PCAPPS_GPSMERCATOR_DEFAULT_NZ)
			{
				var provider = tier.CurrentProvider;
				var item = provider.HeadPartition.Items[1103];

				for (var rec = 1; rec <= item.RecordCount; rec++)
				{
					//There is a preset value so get the definition
					if (item.Fields["DSDBM_MERCATOR_KEY"].ValueLong(rec) == (int)value)
					{
						var destItem = provider.HeadPartition.Items[102];

						destItem.Fields["DSDBM_UTM_CENTRAL_SCALE_FACTOR"].ValueString(1, item.Fields["DSDBM_MERCATOR_CENTRAL_SCALE_FACTOR"].ValueString(rec));
						destItem.Fields["DSDBM_UTM_FALSE_EASTING"].ValueLong(1, item.Fields["DSDBM_MERCATOR_FALSE_EASTING"].ValueLong(rec));
						destItem.Fields["DSDBM_UTM_FALSE_NORTHING"].ValueLong(1, item.Fields["DSDBM_MERCATOR_FALSE_NORTHING"].ValueLong(rec));
						destItem.Fields["DSDBM_UTM_CENTRAL_MERIDIAN"].ValueLong(1, item.Fields["DSDBM_MERCATOR_CENTRAL_MERIDIAN"].ValueLong(rec));
						destItem.Fields["DSDBM_UTM_ZONE_WIDTH"].ValueLong(1, item.Fields["DSDBM_MERCATOR_ZONE_WIDTH"].ValueLong(rec));
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Enabling can be refused in three ways, each returning false before GPSEnabled is
		/// written: the user cancels the SDM prompt, ValidateAndEnableSdms fails, or the location
		/// SDM format is text-only. The text-only check runs even after SDMs have just been
		/// enabled. Any value other than enabled is written directly and resets the triggers.
		/// </summary>
		public bool OnChangeGpsPositionReportingEnabled(ITier tier, dsdbm_enable_t value, int recordNumber)
		{
			var provider = tier.CurrentProvider;
			if (value == dsdbm_enable_t.DSDBM_ENABLE_ENABLED)
			{
				//Check to see if the SDMs have been enabled and prompt the user if they haven't
				if (provider.Items[9].Fields["DataSDMOptionsEnabled"].ValueLong(recordNumber) == 0)
				{
					if (tier.Messenger.Notify(Resources.EnablingReportingWillEnableSdms, NotifyStyle.OkCancel) !=
					    NotifyResult.Ok)
					{
						return false;
					}

					if (!TierSupportHelpers.Support(tier).Data.ValidateAndEnableSdms(tier))
					{
						return false;
					}
				}

				// SIERRA-5151: This GPS isn't enabled on 'Radios' which only support CCDI2 text SDMs.
				if (IsLocationSdmFormatTextOnly(provider))
				{
					tier.Messenger.Notify(
						Resources.LocationReportingCanNotBeEnabledWhenSdmFormatIsSetToCcdi2Text,
						NotifyStyle.Okay);
					return false;
				}
			}

			// This is reached only when the checks above passed or the value is not enabled, so a
			// refused enable leaves the stored value unchanged.
			provider.Items[69].Fields["GPSEnabled"].ValueLong(1, (int)value);

			if (value != dsdbm_enable_t.DSDBM_ENABLE_ENABLED)
			{
				// When the trigger table exists, every trigger record has its PTT and
				// emergency-callout behaviour set to ignore. Otherwise the single
				// emergency-callout field is set to no.
				if (provider.Items.Exists(45))
				{
					var trigTable = provider.Items[45];
					foreach (var rec in trigTable.RecordNumbers)
					{
						//Set the triggers back to default
						trigTable.Fields["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"]
							.ValueLong(rec, (int)dsdbm_continuous_t.DSDBM_CONTINUOUS_IGNORE);
						trigTable.Fields["DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT"]
							.ValueLong(rec, (int)dsdbm_continuous_t.DSDBM_CONTINUOUS_IGNORE);
					}
				}
				else
				{
					provider.Field("GPSSendOnEmergencyCallout").ValueLong(1,
						(int)enum_cpgps_gpsSendOnEmergencyCalloutType_t.CPGPS_SEND_ON_EMERGENCY_CALL_NO);
				}
			}

			return true;
		}

		/// <summary>
		/// Reads only GPS torso record 1. Returns true when SDM compatibility is "original", which
		/// the caller treats as text-only.
		/// </summary>
		public virtual bool IsLocationSdmFormatTextOnly(IProvider provider)
		{
			var rec = 1;
			var data = provider.Torso().DSDBM_GPS[rec];
			return data.DSDBM_GPS_SDM_COMPATIBILITY ==
			       pscvcp_sdmCompatibilityType_t.PSCVCP_COMPATIBILITY_ORIGINAL;
		}

		/// <summary>
		/// Fails only when the unit data identity is null, empty or whitespace while SDM caller ID
		/// encoding is on (value 1). Either condition alone passes.
		/// </summary>
		public bool ValidateConvDataForm(ITier tier)
		{
			var provider = tier.CurrentProvider;
			var item = provider.Items[9];
			if (string.IsNullOrWhiteSpace(item.Fields["DataIdentity"].ValueString(1)) &&
			    item.Fields["SDMEncodeCallerIDEnabled"].ValueLong(1) == 1)
			{
				tier.Messenger.Notify(Resources.AUnitDataIdentityMustBeDefinedForSdmCallerIdToBeEnabledSpecifyAUnitDataIdentityOrUncheckSdmCallerId, NotifyStyle.Okay);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads the preset tables from the tier's current provider and writes the matched
		/// definition keys into the destination provider's head partition. The ellipsoid and
		/// mercator matches are independent of each other. Their return values are ignored.
		/// </summary>
		public void Db32ToDb33(ITier tier, IProvider destProvider)
		{
			TransEllipsoidToUI(tier, destProvider.HeadPartition);
			TransMercatorToUI(tier, destProvider.HeadPartition);
		}

		/// <summary>
		/// After a read, the dispatcher address has spaces turned into '0' and is left-padded with
		/// zeros to eight characters. For example, "12 4" becomes "1204" and then "00001204".
		/// Longer strings are not truncated.
		/// </summary>
		public void OnPostReadProcessing(ITier tier)
		{
			var field = tier.CurrentProvider.Field("GPSAVLDespatcherAddress");
			field.ValueString(1, field.get_ValueString().Replace(' ', '0').PadLeft(8, '0'));

			//GPS.Default - This will ensure that the SDM Options will be visible on the browse SDMs form.
			if (!XpaCore.TierTypeProperties.Is8200(tier) && !XpaCore.TierTypeProperties.IsDmr(tier))
				tier.CurrentProvider.Items[9].Fields["DataSDMOptionsEnabled"].ValueLong(1, 1);

			// Non-8200 tiers also refresh the hex destination address and then the broadcast
			// checkbox. This order matters because the checkbox is derived from the hex text.
			if (!XpaCore.TierTypeProperties.Is8200(tier))
			{
				TransformLocationServicesDestToUi(tier.CurrentProvider);
				UpdateBroadcastCheckboxState(tier.CurrentProvider);
			}
		}

		/// <summary>
		/// Formats the numeric destination as uppercase hex with at least six digits. For example,
		/// 255 gives "0000FF". Values above 0xFFFFFF produce more than six digits.
		/// </summary>
		public virtual void TransformLocationServicesDestToUi(IProvider provider)
		{
			var gpsRecord = provider.Items[69];

			var destAddress = gpsRecord.Fields["DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS"].ValueLong(1);
			var destAddressHex = string.Format("{0:X6}", destAddress);
			gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1, destAddressHex);
		}

		/// <summary>
		/// Parses the hex virtual field back into the numeric destination address through
		/// HexToInteger.
		/// </summary>
		public virtual void TransformLocationServicesDestFromUi(IProvider provider)
		{
			var gpsRecord = provider.Items[69];

			var destAddressHex =
				gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1);
			var destAddress = XpaCore.CommonGlobals.HexToInteger(destAddressHex);
			gpsRecord.Fields["DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS"].ValueLong(1, destAddress);
		}

		/// <summary>
		/// When broadcast is checked, the hex field is overwritten with BroadcastAddress and pushed
		/// into the numeric field. When it is unchecked, the address is left as it was.
		/// </summary>
		public virtual void LocationServicesBroadcastValidated(IProvider provider)
		{
			if (IsLocationServicesBroadcastEnabled(provider))
			{
				provider.Items[69].Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1, BroadcastAddress);
				TransformLocationServicesDestFromUi(provider);
			}
		}

		public virtual bool IsLocationServicesBroadcastEnabled(IProvider provider)
		{
			return provider.Items[69].Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED"].ValueLong(1) ==
			       1;
		}

		/// <summary>
		/// Called after the numeric address changes. The hex text is regenerated first so that the
		/// checkbox update compares the new value.
		/// </summary>
		public virtual void LocationServicesDestAddressValidated(IProvider provider)
		{
			TransformLocationServicesDestToUi(provider);
			UpdateBroadcastCheckboxState(provider);
		}

		/// <summary>
		/// The checkbox is computed from the hex text as entered, before padding. The text is then
		/// left-padded to six digits (for example, "FF" becomes "0000FF") and converted into the
		/// numeric field.
		/// </summary>
		public virtual void LocationServicesDestAddressHexValidated(IProvider provider)
		{
			UpdateBroadcastCheckboxState(provider);

			var gpsRecord = provider.Items[69];

			var destAddressHex =
				gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1);
			gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1, destAddressHex.PadLeft(6, '0'));

			TransformLocationServicesDestFromUi(provider);
		}

		/// <summary>
		/// The comparison is an exact, case-sensitive string match against BroadcastAddress. Any
		/// mismatch clears the flag.
		/// </summary>
		private void UpdateBroadcastCheckboxState(IProvider provider)
		{
			var gpsRecord = provider.Items[69];

			var destAddressHex = gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX"].ValueString(1);

			if (destAddressHex == BroadcastAddress)
			{
				gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED"].ValueLong(1, 1);
			}
			else
			{
				gpsRecord.Fields["DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED"].ValueLong(1, 0);
			}
		}

		/// <summary>
		/// Uses All over the trigger records, so an item with no records returns true.
		/// </summary>
		public bool AreAllSendOnPttBehaviorSetToIgnore(ITier tier)
		{
			var triggers = tier.CurrentProvider.Items[45];
			return triggers.RecordNumbers.All(
				r => triggers.Fields["DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR"].ValueLong(r) ==
				     (int)dsdbm_continuous_t.DSDBM_CONTINUOUS_IGNORE);
		}

		/// <summary>
		/// The menu setting and trigger modes must agree. If the send-on-PTT menu item is enabled,
		/// at least one trigger must be something other than ignore. If it is disabled, every
		/// trigger must be ignore. Any other combination succeeds.
		/// </summary>
		public ValidationResult FinalValidateSendOnPttMode(ITier tier)
		{
			var allSendOnPttValuesSetToIgnore = AreAllSendOnPttBehaviorSetToIgnore(tier);
			if (TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(tier.CurrentProvider,
				    Menu.GetConvOrP25Item(tier.CurrentProvider), uichwm_menuActionId_t.UICHWM_CONV_GPS_ON_PTT))
			{
				if (allSendOnPttValuesSetToIgnore)
				{
					return Result.Failure(
						Resources
							.TheSendOnPttMenuItemMustBeDisabledIfSendOnPttModeSetToIgnoreMenuOption);
				}
			}
			else if (!allSendOnPttValuesSetToIgnore)
			{
				return Result.Failure(
					Resources
						.TheSendOnPttMenuItemMustBeEnabledIfTheSendOnPttModeSetToStartupActivatedOrStartupDeact);
			}

			return Result.Success();
		}

		/// <summary>
		/// Supplementary data fields are enabled only when the location serial port or simulation
		/// is enabled and the record's network type is not MPT. The record number is used only for
		/// the network type lookup.
		/// </summary>
		public bool ShouldEnabledGPSSupplementaryDataFields(IProvider provider, int recordNumber)
		{
			// SupplementaryData supported if LocationSerialPortOrLocationSimulationEnabled and if it is not MPT Data
			if (!LocationSerialPortOrLocationSimulationEnabled(provider)) return false;
			if (TierSupportHelpers.Support(provider).Mpt.GetNetworkType(provider, recordNumber) ==
			    DSDBM_DMRNETWORKTYPE_MPT) return false;
			return true;
		}

		/// <summary>
		/// Enabled when the location serial port or simulation is enabled and the record's network
		/// type is MPT or trunked. Every other network type disables the fields.
		/// </summary>
		public bool ShouldEnableMPTDataFields(ITier tier, int recordNumber)
		{
			if (!LocationSerialPortOrLocationSimulationEnabled(tier.CurrentProvider))
				return false;

			var networkType = TierSupportHelpers.Support(tier).Mpt.GetNetworkType(tier.CurrentProvider, recordNumber);

			if (networkType == DSDBM_DMRNETWORKTYPE_MPT || networkType == DSDBM_DMRNETWORKTYPE_TRUNKED)
				return true;
			return false;
		}

		public void BackwardsCompatibilityValidateEmergencyCallout(IProvider provider)
		{
			// Keeps the pre-PLUT behaviour when enabling location services:
			//  - MPT1327 + DMR: sets GPSSendOnEmergencyCallout to No (but only if location services are disabled).
			//  - Other: Emergency Callout maps to Send Required on Emergency Callout in the new Location Services Triggers imported item.
			//    It's exported by CommonLocationServicesExporter.ExportGpsEmergencyCallout.
			var rec = provider.Items[69];
			// Only the disabled state writes a value. When location services are enabled,
			// GPSSendOnEmergencyCallout is left untouched.
			if (rec.Fields["DSDBM_GPS_LOCATION_SERVICES_ENABLED"].ValueLong(1) ==
			    (int)dsdbm_enable_t.DSDBM_ENABLE_DISABLED)
			{
				rec.Fields["GPSSendOnEmergencyCallout"].ValueLong(1,
					(int)enum_cpgps_gpsSendOnEmergencyCalloutType_t.CPGPS_SEND_ON_EMERGENCY_CALL_NO);
			}
		}

		/// <summary>
		/// Inverts the stored meaning of record 1. A stored 1 becomes disabled, and any other value
		/// becomes enabled.
		/// </summary>
		public void SwitchMeaningOfLocationServices(IProvider provider)
		{
			// Keeps the pre-PLUT behaviour, which mapped to 1-False, 2-True
			// False being "only when location services are enabled in the talkgroup",
			//   and 2 being "always".
			var enableAwesomeFeatureField = provider.Items[69].Fields["DSDBM_GPS_LOCATION_SERVICES_ENABLED"];
			enableAwesomeFeatureField.ValueLong(1, (enableAwesomeFeatureField.get_ValueLong() == 1)
				? (int)dsdbm_enable_t.DSDBM_ENABLE_DISABLED
				: (int)dsdbm_enable_t.DSDBM_ENABLE_ENABLED);
		}

		/// <summary>
		/// Fails, with a notification, only when location reporting is enabled while the GPS serial
		/// port is disabled. Every other combination passes.
		/// </summary>
		public bool ValidateGpsSerialPort399To398(ITier tier)
		{
			var provider = tier.CurrentProvider;
			var rec = provider.Items[69];

			// SIERRA-8045: DB399 Radios (i.e. dongle with 8300 FW 2.70 or earlier) or DB48 (FTUT)
			// only support entire enable/disable of the gps modem and not by specific data source.
			// If location reporting is enabled, make sure that the gps modem is enabled.
			if (rec.Fields["GPSEnabled"].get_ValueLong() == (int)dsdbm_enable_t.DSDBM_ENABLE_ENABLED &&
			    rec.Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].get_ValueLong() == (int)dsdbm_enable_t.DSDBM_ENABLE_DISABLED)
			{
				tier.Messenger.Notify(
					Resources
						.ThisDatabaseVersionRequiresTheLocationModemToBeEnabledIfLocationReportingIsEnabled,
					NotifyStyle.Okay);

				return false;
			}

			return true;
		}

		/// <summary>
		/// Checks every MPT data parameters row that has a report trigger profile. Profile id 0
		/// means none and is skipped. The profile's automatic periodic interval is validated
		/// against that row, and the first failure notifies the user and returns false.
		/// </summary>
		public bool ValidateReportingIntervalValue(ITier tier)
		{
			var gpsReportTriggers = tier.CurrentProvider.Torso().DSDBM_GPS_REPORT_TRIGGERS;

			foreach (var mptDataParametersRow in tier.CurrentProvider.Torso().DSDBM_MPT_DATA_PARAMETERS)
			{
				var id = mptDataParametersRow.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID;
				if (id != 0)
				{
					// The profile id is mapped to a record number before the report triggers are
					// indexed. The id is not used directly as an index.
					var rec = GetProfileRecordById(tier.CurrentProvider, id);
					var interval = gpsReportTriggers[rec].DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL;
					if (!ValidateMptOrDmrTrunkedReportingInterval(interval, mptDataParametersRow))
					{
						tier.Messenger.Notify(Resources.DataParamsReportingIntervalFailValidation,
							NotifyStyle.Okay);
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Each call builds a new zone/channel relationship and returns its parent (zone) side.
		/// </summary>
		public ForeignKeyRelationship GetGpsZoneRelationship()
		{
			return GetGpsZoneChannelRelationship().GetParentRelationship();
		}

		/// <summary>
		/// The child (channel) side is tied to the response zone id in item 69 at the given record,
		/// so the available channels depend on the selected zone.
		/// </summary>
		public ForeignKeyRelationship GetGpsChannelRelationship(IProvider provider, int recordNumber)
		{
			return GetGpsZoneChannelRelationship().GetChildRelationship(provider, 69,
				"DSDBM_GPSPOLL_RESPONSE_ZONE_ID",
				recordNumber);
		}

		private ZoneChannelForeignKeyRelationship GetGpsZoneChannelRelationship()
		{
			return new ZoneChannelForeignKeyRelationship();
		}

		/// <summary>
		/// Rebuilds the combo's entries through ReplaceWithEnumValue, using the response channel
		/// type field and the field named by uiid at the given record.
		/// </summary>
		public void ModifyGpsComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
		{
			var gps = provider.Items[69];

			comboItems.ReplaceWithEnumValue(gps.Fields["GPSPollResponseChannelType"], gps[uiid], recordNumber, 0);
		}
	}
}
