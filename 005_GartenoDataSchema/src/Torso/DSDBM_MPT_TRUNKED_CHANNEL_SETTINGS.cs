/*
 * Maps a table of trunked channel settings. The schema item, built for a partition with the number
 * 102, resolves eight column handles by name, and the row class exposes one record through them.
 * Six of the eight properties are typed dsdbm_enable_t: each is stored as its Int32 value and read
 * back by a plain cast. The other two are plain integers. Every access goes through Parent and
 * RecordNumber, and the row holds nothing itself.
 */
using System;

using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  //-----------------------------------//
  // Schema Item
  //-----------------------------------//
  public class DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS : DataSchemaItem<DSDBM_MPT_TRUNKED_CHANNEL_SETTINGSRow>
  {
    public readonly IDbField DSDBM_MPT_NOISE_BLANKER;
    /// <summary>
    /// Compression, expansion and companding are three separate columns. In this class, setting one
    /// never changes the others.
    /// </summary>
    public readonly IDbField DSDBM_MPT_COMPRESSION_ENABLED;
    public readonly IDbField DSDBM_MPT_EXPANSION_ENABLED;
    public readonly IDbField DSDBM_MPT_ANR;
    public readonly IDbField DSDBM_MPT_PRE_EMPHASIS_ENABLED;
    public readonly IDbField DSDBM_MPT_CHANNELS_NETWORK_ID;
    /// <summary>
    /// The lead-out delay is a raw integer column; this class attaches no unit or range to it.
    /// </summary>
    public readonly IDbField DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY;
    public readonly IDbField DSDBM_MPT_COMPANDING;

    /// <summary>
    /// Passes 102 and the partition to the base; the eight lookups then follow in declaration
    /// order.
    /// </summary>
    public DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS(IDbPartition partition) : base(102, partition)
    {
      DSDBM_MPT_NOISE_BLANKER                  = GetField("DSDBM_MPT_NOISE_BLANKER");
      DSDBM_MPT_COMPRESSION_ENABLED            = GetField("DSDBM_MPT_COMPRESSION_ENABLED");
      DSDBM_MPT_EXPANSION_ENABLED              = GetField("DSDBM_MPT_EXPANSION_ENABLED");
      DSDBM_MPT_ANR                            = GetField("DSDBM_MPT_ANR");
      DSDBM_MPT_PRE_EMPHASIS_ENABLED           = GetField("DSDBM_MPT_PRE_EMPHASIS_ENABLED");
      DSDBM_MPT_CHANNELS_NETWORK_ID            = GetField("DSDBM_MPT_CHANNELS_NETWORK_ID");
      DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY = GetField("DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY");
      DSDBM_MPT_COMPANDING                     = GetField("DSDBM_MPT_COMPANDING");
    }
  }


  //-----------------------------------//
  // Data Row
  //-----------------------------------//
  public class DSDBM_MPT_TRUNKED_CHANNEL_SETTINGSRow : Row<DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS>
  {
    /// <summary>
    /// Enable flags round-trip through Int32. With a stored value of 1, the getter returns
    /// (dsdbm_enable_t)1, whichever member that is. A number with no named member is returned as
    /// is, not rejected.
    /// </summary>
    public dsdbm_enable_t DSDBM_MPT_NOISE_BLANKER                   { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_NOISE_BLANKER.get_ValueLongUnsafe(RecordNumber);            }  set { Parent.DSDBM_MPT_NOISE_BLANKER.set_ValueLongUnsafe(RecordNumber, (Int32)value);                  }  }
    public dsdbm_enable_t DSDBM_MPT_COMPRESSION_ENABLED             { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_COMPRESSION_ENABLED.get_ValueLongUnsafe(RecordNumber);      }  set { Parent.DSDBM_MPT_COMPRESSION_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);            }  }
    public dsdbm_enable_t DSDBM_MPT_EXPANSION_ENABLED               { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXPANSION_ENABLED.get_ValueLongUnsafe(RecordNumber);        }  set { Parent.DSDBM_MPT_EXPANSION_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);              }  }
    public dsdbm_enable_t DSDBM_MPT_ANR                             { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_ANR.get_ValueLongUnsafe(RecordNumber);                      }  set { Parent.DSDBM_MPT_ANR.set_ValueLongUnsafe(RecordNumber, (Int32)value);                            }  }
    public dsdbm_enable_t DSDBM_MPT_PRE_EMPHASIS_ENABLED            { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_PRE_EMPHASIS_ENABLED.get_ValueLongUnsafe(RecordNumber);     }  set { Parent.DSDBM_MPT_PRE_EMPHASIS_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);           }  }
    /// <summary>
    /// The network id and the lead-out delay below are the two properties read and written without
    /// any enum cast.
    /// </summary>
    public int DSDBM_MPT_CHANNELS_NETWORK_ID                        { get { return Parent.DSDBM_MPT_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);                      }  set { Parent.DSDBM_MPT_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);                   }  }
    public int DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY             { get { return Parent.DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber);          }  set { Parent.DSDBM_MPT_CHANNELS_SUBAUD_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value);        }  }
    /// <summary>
    /// Comes after the integer columns in the row, but uses the same Int32 round trip as the flags
    /// above.
    /// </summary>
    public dsdbm_enable_t DSDBM_MPT_COMPANDING                      { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_COMPANDING.get_ValueLongUnsafe(RecordNumber);              }  set { Parent.DSDBM_MPT_COMPANDING.set_ValueLongUnsafe(RecordNumber, (Int32)value);                     }  }
  } // class DSDBM_MPT_TRUNKED_CHANNEL_SETTINGSRow
}
