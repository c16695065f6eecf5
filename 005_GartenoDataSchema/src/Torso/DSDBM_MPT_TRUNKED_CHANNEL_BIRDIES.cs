/*
 * Maps the DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES table. The schema item resolves two column handles by
 * name for a partition, and the row class reads and writes one record's values through them by
 * RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  //-----------------------------------//
  // Schema Item
  //-----------------------------------//
  public class DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES : DataSchemaItem<DSDBM_MPT_TRUNKED_CHANNEL_BIRDIESRow>
  {
    public readonly IDbField DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL;
    public readonly IDbField DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID;
    
    /// <summary>
    /// Passes 101 and the partition to the base, then sets both handles before returning.
    /// </summary>
    public DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES(IDbPartition partition) : base(101, partition)
    {
      DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL         = GetField("DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL");
      DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID = GetField("DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID");
    }
  }


  //-----------------------------------//
  // Data Row
  //-----------------------------------//
  public class DSDBM_MPT_TRUNKED_CHANNEL_BIRDIESRow : Row<DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES>
  {
    /// <summary>
    /// The only list-valued column in this document. It is read and written as a whole
    /// Types.Vector.VDouble through the DblList accessors, not element by element.
    /// </summary>
    public Types.Vector.VDouble DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL { get { return Parent.DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL.get_ValueDblListUnsafe(RecordNumber);         }  set { Parent.DSDBM_MPT_CHANNEL_IS_BIRDIE_CHANNEL.set_ValueDblListUnsafe(RecordNumber, value);         }  }
    /// <summary>
    /// A plain integer pass-through like the other network id columns.
    /// </summary>
    public int DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID     { get { return Parent.DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);     }  set { Parent.DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);     }  }
  } // class DSDBM_MPT_TRUNKED_CHANNEL_BIRDIESRow
}
