/*
 * Maps one table of network identity settings onto typed C# access. The schema item resolves each
 * column handle once, by its string name, when it is constructed for a partition. The row class
 * then exposes one record of that table as properties. On every get and set, each row property
 * goes through its Parent schema item's field handle with this row's RecordNumber, so the row
 * object keeps no values of its own. The handles are readonly and are filled only in the schema
 * item's constructor, so they exist only once that constructor has run.
 */
using System;

using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
  //-----------------------------------//
  // Schema Item
  //-----------------------------------//
  public class DSDBM_MPT_NETWORK_IDENTITY : DataSchemaItem<DSDBM_MPT_NETWORK_IDENTITYRow>
  {
    /// <summary>
    /// Column handles for the table. Being readonly, they can only be assigned in the constructor
    /// below, and every row property reads and writes through one of them.
    /// </summary>
    public readonly IDbField DSDBM_MPT_NETWORK_TYPE;
    public readonly IDbField DSDBM_MPT_NETWORK_SYNC_SEQUENCE;
    public readonly IDbField DSDBM_MPT_LA;
    public readonly IDbField DSDBM_MPT_LZ;
    public readonly IDbField DSDBM_MPT_LSIL;
    public readonly IDbField DSDBM_MPT_NPON;
    public readonly IDbField DSDBM_MPT_NPOFF;
    public readonly IDbField DSDBM_MPT_MULTIPLE_REGISTRATION;
    public readonly IDbField DSDBM_MPT_VALUE_OF_INFO_IN_RQR;
    public readonly IDbField DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID;
    /// <summary>
    /// A separate column from DSDBM_MPT_NETWORK_SYNC_SEQUENCE: the row reads this one as a string
    /// and the other as an integer, and nothing in this class converts between them.
    /// </summary>
    public readonly IDbField DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX;
    
    /// <summary>
    /// Hands 103 and the partition to the DataSchemaItem base. C# runs the base constructor first,
    /// so whatever the base sets up from these arguments already exists when GetField is called
    /// below.
    /// </summary>
    public DSDBM_MPT_NETWORK_IDENTITY(IDbPartition partition) : base(103, partition)
    {
      // Each lookup is keyed by the string literal, not by the member name, so renaming a member
      // leaves its lookup string unchanged. Each assignment is independent, so the order of these
      // lines only decides when each handle is set.
      DSDBM_MPT_NETWORK_TYPE                  = GetField("DSDBM_MPT_NETWORK_TYPE");
      DSDBM_MPT_NETWORK_SYNC_SEQUENCE         = GetField("DSDBM_MPT_NETWORK_SYNC_SEQUENCE");
      DSDBM_MPT_LA                            = GetField("DSDBM_MPT_LA");
      DSDBM_MPT_LZ                            = GetField("DSDBM_MPT_LZ");
      DSDBM_MPT_LSIL                          = GetField("DSDBM_MPT_LSIL");
      DSDBM_MPT_NPON                          = GetField("DSDBM_MPT_NPON");
      DSDBM_MPT_NPOFF                         = GetField("DSDBM_MPT_NPOFF");
      DSDBM_MPT_MULTIPLE_REGISTRATION         = GetField("DSDBM_MPT_MULTIPLE_REGISTRATION");
      DSDBM_MPT_VALUE_OF_INFO_IN_RQR          = GetField("DSDBM_MPT_VALUE_OF_INFO_IN_RQR");
      DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID   = GetField("DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID");
      DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX     = GetField("DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX");
    }
  }


  //-----------------------------------//
  // Data Row
  //-----------------------------------//
  public class DSDBM_MPT_NETWORK_IDENTITYRow : Row<DSDBM_MPT_NETWORK_IDENTITY>
  {
    /// <summary>
    /// The enum is stored as its underlying integer: the setter casts to Int32 and the getter casts
    /// back. C# does not check that cast, so if the column holds a number with no named
    /// dsdbm_networkSignalling_t member, say 9, the getter returns (dsdbm_networkSignalling_t)9
    /// instead of failing.
    /// </summary>
    public dsdbm_networkSignalling_t DSDBM_MPT_NETWORK_TYPE           { get { return (dsdbm_networkSignalling_t)Parent.DSDBM_MPT_NETWORK_TYPE.get_ValueLongUnsafe(RecordNumber);  }  set { Parent.DSDBM_MPT_NETWORK_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);          }  }
    /// <summary>
    /// Plain integer columns pass straight through get_ValueLongUnsafe and set_ValueLongUnsafe for
    /// this RecordNumber; this class applies no range check or conversion.
    /// </summary>
    public int DSDBM_MPT_NETWORK_SYNC_SEQUENCE                        { get { return Parent.DSDBM_MPT_NETWORK_SYNC_SEQUENCE.get_ValueLongUnsafe(RecordNumber);                 }  set { Parent.DSDBM_MPT_NETWORK_SYNC_SEQUENCE.set_ValueLongUnsafe(RecordNumber, value);                }  }
    public int DSDBM_MPT_LA                                           { get { return Parent.DSDBM_MPT_LA.get_ValueLongUnsafe(RecordNumber);                                    }  set { Parent.DSDBM_MPT_LA.set_ValueLongUnsafe(RecordNumber, value);                                   }  }
    public int DSDBM_MPT_LZ                                           { get { return Parent.DSDBM_MPT_LZ.get_ValueLongUnsafe(RecordNumber);                                    }  set { Parent.DSDBM_MPT_LZ.set_ValueLongUnsafe(RecordNumber, value);                                   }  }
    public int DSDBM_MPT_LSIL                                         { get { return Parent.DSDBM_MPT_LSIL.get_ValueLongUnsafe(RecordNumber);                                  }  set { Parent.DSDBM_MPT_LSIL.set_ValueLongUnsafe(RecordNumber, value);                                 }  }
    public int DSDBM_MPT_NPON                                         { get { return Parent.DSDBM_MPT_NPON.get_ValueLongUnsafe(RecordNumber);                                  }  set { Parent.DSDBM_MPT_NPON.set_ValueLongUnsafe(RecordNumber, value);                                 }  }
    public int DSDBM_MPT_NPOFF                                        { get { return Parent.DSDBM_MPT_NPOFF.get_ValueLongUnsafe(RecordNumber);                                 }  set { Parent.DSDBM_MPT_NPOFF.set_ValueLongUnsafe(RecordNumber, value);                                }  }
    /// <summary>
    /// Same integer round trip as the network type above, here with dsdbm_enable_t, so an unnamed
    /// stored number is again returned unchanged.
    /// </summary>
    public dsdbm_enable_t DSDBM_MPT_MULTIPLE_REGISTRATION             { get { return (dsdbm_enable_t)Parent.DSDBM_MPT_MULTIPLE_REGISTRATION.get_ValueLongUnsafe(RecordNumber); }  set { Parent.DSDBM_MPT_MULTIPLE_REGISTRATION.set_ValueLongUnsafe(RecordNumber, (Int32)value);         }  }
    public int DSDBM_MPT_VALUE_OF_INFO_IN_RQR                         { get { return Parent.DSDBM_MPT_VALUE_OF_INFO_IN_RQR.get_ValueLongUnsafe(RecordNumber);                 }  set { Parent.DSDBM_MPT_VALUE_OF_INFO_IN_RQR.set_ValueLongUnsafe(RecordNumber, value);                }  }
    public int DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID                  { get { return Parent.DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);          }  set { Parent.DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);         }  }
    /// <summary>
    /// Uses the string accessors, unlike the integer sync sequence above; setting either property
    /// leaves the other column as it was.
    /// </summary>
    public string DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX                 { get { return Parent.DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);          }  set { Parent.DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);         }  }
  } // class DSDBM_MPT_NETWORK_IDENTITYRow
}
