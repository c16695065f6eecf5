using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Table of trunked channel profiles, bound to schema item number 155. Every field is resolved
    /// by its schema name in the constructor, so renaming a field here without renaming the string
    /// breaks the binding.
    /// </summary>
    public class DSDBM_MPT_TRUNKED_CHANNEL_PROFILES : DataSchemaItem<DSDBM_MPT_TRUNKED_CHANNEL_PROFILESRow>
    {
        /// <summary>
        ///  Reference to the NETWORK with its parent list being all available NETWORK
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_PROFILES_NETWORK_ID;
        /// <summary>
        ///  The ID of the channel profile, unique across NETWORKS considered in the table
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_PROFILE_ID;
        /// <summary>
        ///  Name to display in the device UI for the channel profile/s.  If matching profiles exist across networks the first occurance in the list is considered
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_PROFILE_NAME;
        /// <summary>
        /// Bandwidth, the sub-audible types and indexes, and the signalling fields have no comments
        /// of their own; their meaning comes from the enumerations the row class casts them to.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_BANDWIDTH;
        /// <summary>
        ///  Transmit data may appear as a fixed value in field mechanical channel definition
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX;
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX;
        /// <summary>
        ///  used for DMR channels only, configuration inherited by all DMR zones configured to use this channel
        /// </summary>
        public readonly Types.IDbField DSDBM_DMR_COLOUR_CODE;
        /// <summary>
        ///  used for DMR channels only, configuration inherited by all DMR zones configured to use this channel
        /// </summary>
        public readonly Types.IDbField DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL;
        /// <summary>
        ///  When dsdbm_enable_e_on then send a presel code to mute the sub-audible before TX keyup
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL;
        /// <summary>
        ///  The GUI DEVICE PROFILE type associated with the NETWORK for TRUNKED/DMR (for rendering the channel descriptions etc.  Based on Basestack, PD675, 3500, etc).
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE;
        /// <summary>
        ///  Value indicating receive codeword type where codeword can be either Sub Audible or none
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_RX_SIGNALLING_UI;
        /// <summary>
        ///  Value indicating transmit codeword type where codeword can be either Sub Audible or none
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_TRK_TX_SIGNALLING_UI;

        /// <summary>
        /// Each GetField call must name a field that exists in schema item 155; the readonly fields
        /// cannot be rebound after construction.
        /// </summary>
        public DSDBM_MPT_TRUNKED_CHANNEL_PROFILES(Types.IDbPartition partition) 
            : base(155, partition)
        {
            DSDBM_MPT_TRK_PROFILES_NETWORK_ID = GetField("DSDBM_MPT_TRK_PROFILES_NETWORK_ID");
            DSDBM_MPT_TRK_PROFILE_ID = GetField("DSDBM_MPT_TRK_PROFILE_ID");
            DSDBM_MPT_TRK_PROFILE_NAME = GetField("DSDBM_MPT_TRK_PROFILE_NAME");
            DSDBM_MPT_TRK_BANDWIDTH = GetField("DSDBM_MPT_TRK_BANDWIDTH");
            DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE = GetField("DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE");
            DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE = GetField("DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE");
            DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX = GetField("DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX");
            DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX = GetField("DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX");
            DSDBM_DMR_COLOUR_CODE = GetField("DSDBM_DMR_COLOUR_CODE");
            DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL = GetField("DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL");
            DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL = GetField("DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL");
            DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE = GetField("DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE");
            DSDBM_MPT_TRK_RX_SIGNALLING_UI = GetField("DSDBM_MPT_TRK_RX_SIGNALLING_UI");
            DSDBM_MPT_TRK_TX_SIGNALLING_UI = GetField("DSDBM_MPT_TRK_TX_SIGNALLING_UI");
        }
    }
    /// <summary>
    /// Row accessor for one channel profile. Enumeration properties store the underlying Int32 and
    /// cast on read, so any stored integer is accepted back without validation.
    /// </summary>
    public class DSDBM_MPT_TRUNKED_CHANNEL_PROFILESRow : Row<DSDBM_MPT_TRUNKED_CHANNEL_PROFILES>
    {
        /// <summary>
        /// Network reference; profile IDs are described as unique across networks, so this is not
        /// part of the profile key.
        /// </summary>
        public Int32 DSDBM_MPT_TRK_PROFILES_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_TRK_PROFILES_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_PROFILES_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT_TRK_PROFILE_ID
        {
            get { return Parent.DSDBM_MPT_TRK_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// When several networks hold a matching profile, the first one in the list supplies the
        /// displayed name.
        /// </summary>
        public string DSDBM_MPT_TRK_PROFILE_NAME
        {
            get{ return Parent.DSDBM_MPT_TRK_PROFILE_NAME.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_MPT_TRK_PROFILE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Stored as an Int32 and cast to the bandwidth enumeration on read.
        /// </summary>
        public cpcmch_channelBandwidth_t DSDBM_MPT_TRK_BANDWIDTH
        {
            get { return (cpcmch_channelBandwidth_t)Parent.DSDBM_MPT_TRK_BANDWIDTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_BANDWIDTH.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public cpcmsa_subAudibleType_t DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE
        {
            get { return (cpcmsa_subAudibleType_t)Parent.DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public cpcmsa_subAudibleType_t DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE
        {
            get { return (cpcmsa_subAudibleType_t)Parent.DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// The transmit and receive sub-audible indexes are stored separately, so transmit and
        /// receive can differ.
        /// </summary>
        public Int32 DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX
        {
            get { return Parent.DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX
        {
            get { return Parent.DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Applies to DMR channels only and is inherited by every DMR zone that uses this channel.
        /// </summary>
        public Int32 DSDBM_DMR_COLOUR_CODE
        {
            get { return Parent.DSDBM_DMR_COLOUR_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_COLOUR_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Stored as the enable enumeration; any other integer written to the field reads back as
        /// an unnamed value.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// Enable flag stored as Int32; when on, a pressel code is sent to mute the sub-audible
        /// before transmit keyup.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// The GUI profile type is stored per profile row even though it describes the network's
        /// device profile.
        /// </summary>
        public dsdbm_guiProfileType_t DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE
        {
            get { return (dsdbm_guiProfileType_t)Parent.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// Receive and transmit signalling share one enumeration type but are separate fields.
        /// </summary>
        public pca_ctcssDcs_t DSDBM_MPT_TRK_RX_SIGNALLING_UI
        {
            get { return (pca_ctcssDcs_t)Parent.DSDBM_MPT_TRK_RX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_RX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public pca_ctcssDcs_t DSDBM_MPT_TRK_TX_SIGNALLING_UI
        {
            get { return (pca_ctcssDcs_t)Parent.DSDBM_MPT_TRK_TX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TRK_TX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
    }
}
