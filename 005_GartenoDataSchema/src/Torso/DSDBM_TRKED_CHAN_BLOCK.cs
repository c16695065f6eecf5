/*
 * Describes blocks of trunked channels. The schema object binds nine field handles in its
 * constructor, and each row object reads and writes one record's values through them by
 * RecordNumber. Channel numbers, the network ID and the profile ID are integers. Base frequencies
 * and channel separations are stored as text, and transmit power converts between an integer and
 * an enum.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TRKED_CHAN_BLOCK : DataSchemaItem<DSDBM_TRKED_CHAN_BLOCKRow> 
    {
        /// <summary>
        /// There is one handle per column. These readonly fields are shared by every row of this
        /// table, which reaches them through Parent.
        /// </summary>
        public readonly IDbField DSDBM_MPT_TRK_START_CHANNEL_UI;
		public readonly IDbField DSDBM_MPT_TRK_STOP_CHANNEL_UI;
		public readonly IDbField DSDBM_MPT_TRK_RX_FREQ_UI;
		public readonly IDbField DSDBM_MPT_TRK_RX_CHAN_SPACE_UI;
		public readonly IDbField DSDBM_MPT_TRK_TX_FREQ_UI;
		public readonly IDbField DSDBM_MPT_TRK_TX_CHAN_SPACE_UI;
		public readonly IDbField DSDBM_MPT_TRK_TX_POWER;
		public readonly IDbField DSDBM_MPT_TRK_NETWORK_ID;
		public readonly IDbField DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID;
    
        /// <summary>
        /// Every handle must be bound here, because readonly fields cannot be assigned after
        /// construction. A new column needs both a field and a GetField call with its exact name,
        /// since that string is all GetField receives.
        /// </summary>
        public DSDBM_TRKED_CHAN_BLOCK(IDbPartition partition)
            : base(1144, partition)
        {
            DSDBM_MPT_TRK_START_CHANNEL_UI = GetField("DSDBM_MPT_TRK_START_CHANNEL_UI");
			DSDBM_MPT_TRK_STOP_CHANNEL_UI = GetField("DSDBM_MPT_TRK_STOP_CHANNEL_UI");
			DSDBM_MPT_TRK_RX_FREQ_UI = GetField("DSDBM_MPT_TRK_RX_FREQ_UI");
			DSDBM_MPT_TRK_RX_CHAN_SPACE_UI = GetField("DSDBM_MPT_TRK_RX_CHAN_SPACE_UI");
			DSDBM_MPT_TRK_TX_FREQ_UI = GetField("DSDBM_MPT_TRK_TX_FREQ_UI");
			DSDBM_MPT_TRK_TX_CHAN_SPACE_UI = GetField("DSDBM_MPT_TRK_TX_CHAN_SPACE_UI");
			DSDBM_MPT_TRK_TX_POWER = GetField("DSDBM_MPT_TRK_TX_POWER");
			DSDBM_MPT_TRK_NETWORK_ID = GetField("DSDBM_MPT_TRK_NETWORK_ID");
			DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID = GetField("DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID");
        }
    }

    public class DSDBM_TRKED_CHAN_BLOCKRow : Row<DSDBM_TRKED_CHAN_BLOCK> 
    {
        /// <summary> Rx Start Channel </summary>
		public int DSDBM_MPT_TRK_START_CHANNEL_UI 
		{ 
            // Start and stop channel are separate integers. Nothing in this row checks that start
            // is at most stop, so a range such as 10 to 5 is passed on to the field as given.
            get { return Parent.DSDBM_MPT_TRK_START_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_START_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Rx Stop Channel </summary>
		public int DSDBM_MPT_TRK_STOP_CHANNEL_UI 
		{ 
            get { return Parent.DSDBM_MPT_TRK_STOP_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_STOP_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Rx Base Channel </summary>
		public string DSDBM_MPT_TRK_RX_FREQ_UI 
		{ 
            // Frequencies and separations are text, so this accessor passes a value such as "12.5"
            // through as characters without checking that it is a number.
            get { return Parent.DSDBM_MPT_TRK_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Rx Channel Separation </summary>
		public string DSDBM_MPT_TRK_RX_CHAN_SPACE_UI 
		{ 
            get { return Parent.DSDBM_MPT_TRK_RX_CHAN_SPACE_UI.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_RX_CHAN_SPACE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Tx Base Channel </summary>
		public string DSDBM_MPT_TRK_TX_FREQ_UI 
		{ 
            get { return Parent.DSDBM_MPT_TRK_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Tx Channel Separation </summary>
		public string DSDBM_MPT_TRK_TX_CHAN_SPACE_UI 
		{ 
            get { return Parent.DSDBM_MPT_TRK_TX_CHAN_SPACE_UI.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_TX_CHAN_SPACE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Tx Power </summary>
		public cpcmch_powerLevel_t DSDBM_MPT_TRK_TX_POWER 
		{ 
            // Power is stored as an int: the setter casts the enum to int and the getter casts it
            // back. Any stored integer therefore comes back typed as the enum, even if no member
            // has that value.
            get { return (cpcmch_powerLevel_t) Parent.DSDBM_MPT_TRK_TX_POWER.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_TX_POWER.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Network ID </summary>
		public int DSDBM_MPT_TRK_NETWORK_ID 
		{ 
            get { return Parent.DSDBM_MPT_TRK_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRK_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Trunked Profile ID </summary>
		public int DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID 
		{ 
            get { return Parent.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

    }
}
