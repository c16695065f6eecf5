/*
 * Holds trunked channel profiles for each network. The constructor binds ten field handles, and
 * each row object reads and writes one record through them by RecordNumber. The network ID,
 * profile ID and colour code are plain integers, and the name is text. The other six columns are
 * enums stored as integers and converted at the row accessors in both directions.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES : DataSchemaItem<DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILESRow> 
    {
        /// <summary>
        /// There is one readonly handle per column, shared by every row through Parent and assigned
        /// only in the constructor.
        /// </summary>
        public readonly IDbField DSDBM_MPT_TRK_PROFILES_NETWORK_ID;
		public readonly IDbField DSDBM_MPT_TRK_PROFILE_ID;
		public readonly IDbField DSDBM_MPT_TRK_PROFILE_NAME;
		public readonly IDbField DSDBM_MPT_TRK_BANDWIDTH;
		public readonly IDbField DSDBM_MPT_TRK_RX_SIGNALLING_UI;
		public readonly IDbField DSDBM_MPT_TRK_TX_SIGNALLING_UI;
		public readonly IDbField DSDBM_DMR_COLOUR_CODE;
		public readonly IDbField DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL;
		public readonly IDbField DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL;
		public readonly IDbField DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE;
    
        /// <summary>
        /// Passes this table's fixed number and the partition to the base. Each of the ten GetField
        /// calls that follow must use the exact name of the field it fills, since that string is
        /// all GetField receives.
        /// </summary>
        public DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES(IDbPartition partition)
            : base(1155, partition)
        {
            DSDBM_MPT_TRK_PROFILES_NETWORK_ID = GetField("DSDBM_MPT_TRK_PROFILES_NETWORK_ID");
			DSDBM_MPT_TRK_PROFILE_ID = GetField("DSDBM_MPT_TRK_PROFILE_ID");
			DSDBM_MPT_TRK_PROFILE_NAME = GetField("DSDBM_MPT_TRK_PROFILE_NAME");
			DSDBM_MPT_TRK_BANDWIDTH = GetField("DSDBM_MPT_TRK_BANDWIDTH");
			DSDBM_MPT_TRK_RX_SIGNALLING_UI = GetField("DSDBM_MPT_TRK_RX_SIGNALLING_UI");
			DSDBM_MPT_TRK_TX_SIGNALLING_UI = GetField("DSDBM_MPT_TRK_TX_SIGNALLING_UI");
			DSDBM_DMR_COLOUR_CODE = GetField("DSDBM_DMR_COLOUR_CODE");
			DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL = GetField("DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL");
			DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL = GetField("DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL");
			DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE = GetField("DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE");
        }
    }

    public class DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILESRow : Row<DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES> 
    {
        /// <summary> Network ID </summary>
		public int DSDBM_MPT_TRK_PROFILES_NETWORK_ID 
		{ 
            get { return Parent.DSDBM_MPT_TRK_PROFILES_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_PROFILES_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Trunked Profile ID </summary>
		public int DSDBM_MPT_TRK_PROFILE_ID 
		{ 
            get { return Parent.DSDBM_MPT_TRK_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Trunked Profile Name </summary>
		public string DSDBM_MPT_TRK_PROFILE_NAME 
		{ 
            get { return Parent.DSDBM_MPT_TRK_PROFILE_NAME.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_PROFILE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Channel Bandwidth </summary>
		public cpcmch_channelBandwidth_t DSDBM_MPT_TRK_BANDWIDTH 
		{ 
            // The bandwidth enum is cast to int on write and back on read. C# allows any int in an
            // enum, so an unknown stored value is returned without error.
            get { return (cpcmch_channelBandwidth_t) Parent.DSDBM_MPT_TRK_BANDWIDTH.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_BANDWIDTH.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Rx Signalling </summary>
		public pca_ctcssDcs_t DSDBM_MPT_TRK_RX_SIGNALLING_UI 
		{ 
            // Receive and transmit signalling are separate columns of the same enum type, so each
            // side can be set on its own; neither accessor compares them.
            get { return (pca_ctcssDcs_t) Parent.DSDBM_MPT_TRK_RX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_RX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Tx Signalling </summary>
		public pca_ctcssDcs_t DSDBM_MPT_TRK_TX_SIGNALLING_UI 
		{ 
            get { return (pca_ctcssDcs_t) Parent.DSDBM_MPT_TRK_TX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_TX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Colour Code </summary>
		public int DSDBM_DMR_COLOUR_CODE 
		{ 
            // The colour code is a plain integer with no range check in this accessor. It is
            // stored apart from the derive flag below.
            get { return Parent.DSDBM_DMR_COLOUR_CODE.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_DMR_COLOUR_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Colour Code Detection </summary>
		public dsdbm_enable_t DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL 
		{ 
            // Two columns share the enable enum type, and each converts through int the same way
            // as the other enum properties.
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> RF Sub-audible Tones suppressed with Pressel </summary>
		public dsdbm_enable_t DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL 
		{ 
            get { return (dsdbm_enable_t) Parent.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Profile Type </summary>
		public dsdbm_guiProfileType_t DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE 
		{ 
            // Profile type is also an enum held as an int, converted in both directions by casts
            // like the other enum columns.
            get { return (dsdbm_guiProfileType_t) Parent.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

    }
}
