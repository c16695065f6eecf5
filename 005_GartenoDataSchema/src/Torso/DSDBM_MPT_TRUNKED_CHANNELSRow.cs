/*
 * Exposes one record of a trunked channel table as typed properties over the columns of its parent
 * DSDBM_MPT_TRUNKED_CHANNELS schema item. On each access, every property reads or writes Parent's
 * field for this row's RecordNumber, so the row object holds no values itself. Several settings
 * appear twice: once as an integer column, and once as a column with a _UI suffix. No property
 * here keeps the two copies in step.
 */
using System;

using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  /// <summary>
  /// Row&lt;DSDBM_MPT_TRUNKED_CHANNELS&gt; gives Parent the type of that schema item, which lets
  /// each property name its column handle directly.
  /// </summary>
  public class DSDBM_MPT_TRUNKED_CHANNELSRow : Row<DSDBM_MPT_TRUNKED_CHANNELS>
  {
    /// <summary>
    /// Start and stop channels are stored exactly as given; this class enforces no ordering between
    /// them.
    /// </summary>
    public int DSDBM_MPT_TRK_START_CHANNEL             { get { return Parent.DSDBM_MPT_TRK_START_CHANNEL.get_ValueLongUnsafe(RecordNumber);             }  set { Parent.DSDBM_MPT_TRK_START_CHANNEL.set_ValueLongUnsafe(RecordNumber, value);            }  }
    public int DSDBM_MPT_TRK_STOP_CHANNEL              { get { return Parent.DSDBM_MPT_TRK_STOP_CHANNEL.get_ValueLongUnsafe(RecordNumber);              }  set { Parent.DSDBM_MPT_TRK_STOP_CHANNEL.set_ValueLongUnsafe(RecordNumber, value);             }  }
    public int DSDBM_MPT_TRK_RX_FREQ                   { get { return Parent.DSDBM_MPT_TRK_RX_FREQ.get_ValueLongUnsafe(RecordNumber);                   }  set { Parent.DSDBM_MPT_TRK_RX_FREQ.set_ValueLongUnsafe(RecordNumber, value);                  }  }
    public int DSDBM_MPT_TRK_TX_FREQ                   { get { return Parent.DSDBM_MPT_TRK_TX_FREQ.get_ValueLongUnsafe(RecordNumber);                   }  set { Parent.DSDBM_MPT_TRK_TX_FREQ.set_ValueLongUnsafe(RecordNumber, value);                  }  }
    public int DSDBM_MPT_TRK_RX_CHAN_SPACING           { get { return Parent.DSDBM_MPT_TRK_RX_CHAN_SPACING.get_ValueLongUnsafe(RecordNumber);           }  set { Parent.DSDBM_MPT_TRK_RX_CHAN_SPACING.set_ValueLongUnsafe(RecordNumber, value);          }  }
    public int DSDBM_MPT_TRK_TX_CHAN_SPACING           { get { return Parent.DSDBM_MPT_TRK_TX_CHAN_SPACING.get_ValueLongUnsafe(RecordNumber);           }  set { Parent.DSDBM_MPT_TRK_TX_CHAN_SPACING.set_ValueLongUnsafe(RecordNumber, value);          }  }
    /// <summary>
    /// The power level round-trips as its Int32 value. A stored number with no named
    /// cpcmch_powerLevel_t member still casts back without error.
    /// </summary>
    public cpcmch_powerLevel_t DSDBM_MPT_TRK_TX_POWER  { get { return (cpcmch_powerLevel_t)Parent.DSDBM_MPT_TRK_TX_POWER.get_ValueLongUnsafe(RecordNumber);  }  set { Parent.DSDBM_MPT_TRK_TX_POWER.set_ValueLongUnsafe(RecordNumber, (Int32)value);        }  }
    public int DSDBM_MPT_TRK_NETWORK_ID                { get { return Parent.DSDBM_MPT_TRK_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);                }  set { Parent.DSDBM_MPT_TRK_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);               }  }
    /// <summary>
    /// The profile id is read and written like the other integer columns here.
    /// </summary>
    public int DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID { get { return Parent.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }  set { Parent.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }  }
    /// <summary>
    /// The _UI channel numbers are integer columns of their own. Setting
    /// DSDBM_MPT_TRK_START_CHANNEL_UI leaves DSDBM_MPT_TRK_START_CHANNEL untouched, and the reverse
    /// is also true.
    /// </summary>
    public int DSDBM_MPT_TRK_START_CHANNEL_UI    { get { return Parent.DSDBM_MPT_TRK_START_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber);     }  set { Parent.DSDBM_MPT_TRK_START_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value);    }  }
    public int DSDBM_MPT_TRK_STOP_CHANNEL_UI     { get { return Parent.DSDBM_MPT_TRK_STOP_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber);      }  set { Parent.DSDBM_MPT_TRK_STOP_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value);     }  }
    /// <summary>
    /// The frequency and spacing _UI columns use the string accessors, while their counterparts
    /// above are integers. The spacing names use SPACE where the integer columns use SPACING.
    /// Nothing here parses or formats between the two forms, so writing one leaves the other as it
    /// was.
    /// </summary>
    public string DSDBM_MPT_TRK_RX_FREQ_UI       { get { return Parent.DSDBM_MPT_TRK_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);        }  set { Parent.DSDBM_MPT_TRK_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);       }  }
    public string DSDBM_MPT_TRK_RX_CHAN_SPACE_UI { get { return Parent.DSDBM_MPT_TRK_RX_CHAN_SPACE_UI.get_ValueStringUnsafe(RecordNumber);  }  set { Parent.DSDBM_MPT_TRK_RX_CHAN_SPACE_UI.set_ValueStringUnsafe(RecordNumber, value); }  }
    public string DSDBM_MPT_TRK_TX_FREQ_UI       { get { return Parent.DSDBM_MPT_TRK_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);        }  set { Parent.DSDBM_MPT_TRK_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);       }  }
    public string DSDBM_MPT_TRK_TX_CHAN_SPACE_UI { get { return Parent.DSDBM_MPT_TRK_TX_CHAN_SPACE_UI.get_ValueStringUnsafe(RecordNumber);  }  set { Parent.DSDBM_MPT_TRK_TX_CHAN_SPACE_UI.set_ValueStringUnsafe(RecordNumber, value); }  }
  } // class DSDBM_MPT_TRUNKED_CHANNELSRow

}
