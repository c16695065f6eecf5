/*
 * Maps a two-column table that pairs DSDBM_MPT_NETWORK_IDENTITY_CODE with
 * DSDBM_MPT_NIC_NETWORK_ID. The schema item resolves both handles by name for a partition, and the
 * row class reads and writes one record through them by RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  //-----------------------------------//
  // Schema Item
  //-----------------------------------//
  public class DSDBM_MPT_NETWORK_IDENTITY_CODES : DataSchemaItem<DSDBM_MPT_NETWORK_IDENTITY_CODESRow>
  {
    public readonly IDbField DSDBM_MPT_NETWORK_IDENTITY_CODE;
    public readonly IDbField DSDBM_MPT_NIC_NETWORK_ID;
    
    /// <summary>
    /// Passes 104 with the partition to the base; each schema item in this document passes a
    /// different number.
    /// </summary>
    public DSDBM_MPT_NETWORK_IDENTITY_CODES(IDbPartition partition) : base(104, partition)
    {
      DSDBM_MPT_NETWORK_IDENTITY_CODE = GetField("DSDBM_MPT_NETWORK_IDENTITY_CODE");
      DSDBM_MPT_NIC_NETWORK_ID        = GetField("DSDBM_MPT_NIC_NETWORK_ID");
    }
  }


  //-----------------------------------//
  // Data Row
  //-----------------------------------//
  public class DSDBM_MPT_NETWORK_IDENTITY_CODESRow : Row<DSDBM_MPT_NETWORK_IDENTITY_CODES>
  {
    /// <summary>
    /// Both properties are plain integer pass-throughs with no cast, and the row keeps no copy of
    /// either value.
    /// </summary>
    public int DSDBM_MPT_NETWORK_IDENTITY_CODE                              { get { return Parent.DSDBM_MPT_NETWORK_IDENTITY_CODE.get_ValueLongUnsafe(RecordNumber);                       }  set { Parent.DSDBM_MPT_NETWORK_IDENTITY_CODE.set_ValueLongUnsafe(RecordNumber, value);                   }  }
    public int DSDBM_MPT_NIC_NETWORK_ID                                     { get { return Parent.DSDBM_MPT_NIC_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);                              }  set { Parent.DSDBM_MPT_NIC_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);                          }  }
  } // class DSDBM_MPT_NETWORK_IDENTITY_CODESRow
}
