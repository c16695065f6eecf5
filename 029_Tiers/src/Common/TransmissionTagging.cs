/*
 * Manages the transmission tagging profile table as an entity. The base class receives the
 * navigator, id and label fields, plus a foreign key from APCO network records so that a profile
 * in use reports a delete message. Initialize registers post-add, post-read and pre-write
 * handlers, and the read and write overrides run the base step before the two destination helpers.
 * The On...TagDisabled handlers reset the four sub-tags of one message type. IsTagEnabled and
 * ResetDataAcquisitionFields handle the six data acquisition tags by property name.
 */
using System;
using XpaCore;
using Garteno.DataSchema;
using Types;
using Garteno.DataSchema.Torso;
using System.Linq.Expressions;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;

namespace Tiers.Common
{
	/// <summary>
	/// Encapsulates access to the Transmission Tagging Profiles (Table 25)
	/// </summary>
	public class TransmissionTagging : EntityBase<DSDBM_TX_TAG_PROFILES>
	{
		/// <summary>
		/// Key under which the post-add handler is registered for the profile grid.
		/// </summary>
		public const string ProfileGridId = "TransmissionTagging";

		/// <summary>
		/// Details about the Location Report Destination attribute
		/// </summary>
		public virtual LocationReportDestination LocationReportDestination { get; private set; }

		/// <summary>
		/// Details about the Startup Message Destination attribute
		/// </summary>
		public virtual StartupMessageDestination StartupMessageDestination { get; private set; }

		protected override string CannotDeleteMessage 
		{
			get { return Resources.CannotDeleteTransmissionTaggingProfileAsInUse; }
		}
		
		/// <summary>
		/// Constructor for a <see cref="TransmissionTagging"/>
		/// </summary>
		public TransmissionTagging(LabelUtil labelUtil, LocationReportDestination locationReportDestination, StartupMessageDestination startupMessageDestination) : base(labelUtil)
		{
			// The selectors are lambdas, so the base class resolves fields against whichever
			// provider it is given.
			this.NavigatorField = item => item.DSDBM_CURRENT_TX_TAG_PROFILE_RECORD;
			this.Item = provider => provider.Torso().DSDBM_TX_TAG_PROFILES;
			this.IdField = item => item.DSDBM_TX_TAG_PROFILE_ID;
			this.LabelField = item => item.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL;
			this.LabelPointerField = item => item.DSDBM_TX_TAG_PROFILE_LABEL_POINTER;
			this.LabelType = dsdbm_alphaLabelType_t.dsdbm_TxTaggingProfile;

			this.LocationReportDestination = locationReportDestination;
			this.StartupMessageDestination = startupMessageDestination;

			// Network records refer to a profile by both id and record number, and this link makes
			// IsAnyProfileAssigned and delete checks see those references.
			this.AddForeignKey(provider => provider.Torso().DSDBM_APCO_NETWORK,
				item => item.DSDBM_NETWORK_TX_TAG_PROFILE_ID,
				item => item.DSDBM_NETWORK_TX_TAG_PROFILE_RECORD);
		}

		/// <summary>
		/// The assignment check searches the network field DSDBM_NETWORK_TX_TAG_PROFILE_ID for
		/// references to the given record.
		/// </summary>
		public virtual bool IsAnyProfileAssigned(IProvider provider, int recordNumber)
		{
			return IsAnyEntityAssigned(provider, "DSDBM_NETWORK_TX_TAG_PROFILE_ID", recordNumber);
		}

		/// <summary>
		/// Registers the profile grid's add step and the read and write steps with a tier that
		/// takes this class as a feature module.
		/// </summary>
		public override void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterPostAddProcessingHandler(ProfileGridId, provider => PostAddEntity(provider));
			tierHooks.RegisterPostReadProcessing(Types.Handlers.Method.Id<TransmissionTagging>(this, (x, provider) => x.PostReadProcessing(provider)));
			tierHooks.RegisterPreWriteProcessing(Types.Handlers.Method.Id<TransmissionTagging>(this, (x, provider) => x.PreWriteProcessing(provider)));
		}

		public override void PostReadProcessing(IProvider provider)
		{
			// The base entity is processed first, then the location report and startup message
			// destinations in that order.
			base.PostReadProcessing(provider);
			LocationReportDestination.PostReadProcessing(provider);
			StartupMessageDestination.PostReadProcessing(provider);
		}

		public override void PreWriteProcessing(IProvider provider)
		{
			// Same order as reading: base first, then the two destinations.
			base.PreWriteProcessing(provider);
			LocationReportDestination.PreWriteProcessing(provider);
			StartupMessageDestination.PreWriteProcessing(provider);
		}

		/// <summary>
		/// Call this when a profile is validated to synchronize data acquisition profile when required
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="messenger"></param>
		/// <param name="recordNumber"></param>
		public virtual void OnProfileValidated(IProvider provider, IMessenger messenger, int recordNumber)
		{
			var networkItem = provider.Torso().DSDBM_APCO_NETWORK;

			// The data acquisition profile field may be absent from the schema, so it is
			// null-checked. The recordNumber indexes the network table. For example, if network
			// record 3 has tag profile id 0 (none), its data acquisition profile is reset to
			// default and a warning is shown.
			if(networkItem.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID != null
				&& networkItem[recordNumber].DSDBM_NETWORK_TX_TAG_PROFILE_ID == 0)
			{
				networkItem.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID.ResetToDefault(recordNumber);
				messenger.Notify(Resources.DataAcquisitionProfileAlsoSetToNone, NotifyStyle.Warning);
			}
		}

		/// <summary>
		/// Computed once from the expressions' property names so the six data acquisition tag
		/// fields can be compared as strings with UI ids and used as field keys.
		/// </summary>
		private static string[] _mobileTagFields = new Expression<Func<DSDBM_TX_TAG_PROFILES, IDbField>>[]
		{
			i => i.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG,
			i => i.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG,
			i => i.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG,
			i => i.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG,
			i => i.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG,
			i => i.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG
		}.Select(e => e.GetPropertyName()).ToArray();

		public virtual bool IsTagEnabled(IProvider provider, string uiid, string parentTagUiid, int recordNumber)
		{
			// On a non-mobile provider, any uiid in the list is disabled whatever the parent
			// holds. Otherwise the tag is enabled only when the parent field equals 1, so 0 or any
			// other value disables it.
			return (provider.IsMobile() || !_mobileTagFields.Contains(uiid)) && Item(provider).DbItem.Fields[parentTagUiid].get_ValueLong(recordNumber) == 1;
		}

		public virtual void OnVoiceTagDisabled(IProvider provider, int recordNumber)
		{
			// Only the four sub-tags are reset; the parent voice tag is left as it is.
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_VOICE_AVL_TAG,
				i => i.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG);
		}

		public virtual void OnAvlMessageTagDisabled(IProvider provider, int recordNumber)
		{
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG,
				i => i.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG);
		}

		public virtual void OnStartupMessageTagDisabled(IProvider provider, int recordNumber)
		{
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG,
				i => i.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG);
		}

		public virtual void OnDataAcquisitionMessageTagDisabled(IProvider provider, int recordNumber)
		{
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG,
				i => i.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG);
		}

		public virtual void OnExternalMessageTagDisabled(IProvider provider, int recordNumber)
		{
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG,
				i => i.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG);
		}

		public virtual void OnFixedTextMessageTagDisabled(IProvider provider, int recordNumber)
		{
			ResetSubTags(provider, recordNumber,
				i => i.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG,
				i => i.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG,
				i => i.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG,
				i => i.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG);
		}



		/// <summary>
		/// The item is resolved once per call, and each listed field is reset for the single
		/// record. An empty field list changes nothing.
		/// </summary>
		private void ResetSubTags(IProvider provider, int recordNumber, params Func<DSDBM_TX_TAG_PROFILES, IDbField>[] fields)
		{
			var item = Item(provider);

			foreach (var field in fields)
			{
				field(item).ResetToDefault(recordNumber);
			}
		}

		public virtual void ResetDataAcquisitionFields(IProvider destProvider)
		{
			var txTags = destProvider.Torso().DSDBM_TX_TAG_PROFILES;

			// For every profile, this clears the operational data tag, the four data acquisition
			// message sub-tags and the six data acquisition tags. The
			// DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG field is in both lists,
			// so it is reset twice.
			foreach (var txTag in txTags)
			{
				txTags.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.ResetToDefault(txTag.RecordNumber);
				OnDataAcquisitionMessageTagDisabled(destProvider, txTag.RecordNumber);
				foreach (var field in _mobileTagFields)
				{
					txTags.DbItem[field].ResetToDefault(txTag.RecordNumber);
				}
			}
		}
	}
}
