/*
 * Describes one schema item, built from 2010 and a partition, and a row type that reads and writes
 * its seven columns. The item constructor looks up each column once by name and keeps the handles
 * in readonly fields. Each row property then goes through its Parent's handle with the row's
 * RecordNumber, so a row holds no values of its own and the data stays in the fields. String
 * columns use the string accessors, while numeric and enum columns share the long accessors.
 */
using Types;
namespace Garteno.DataSchema.Torso {
  public class DSDBM_DMR_ZONES_SUBSCRIPTIONS : DataSchemaItem<DSDBM_DMR_ZONES_SUBSCRIPTIONSRow> {
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_ZONE_NAME;  
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME;  
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES;  
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP;  
    public readonly IDbField DSDBM_MPT_GROUP_IS_SUBSCRIBED;  
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION;  
    public readonly IDbField DSDBM_GROUP_MEMBERSHIP_NETWORK_ID;  
  
    /// <summary>
    /// Each handle is fetched once here and reused by every row. The column name string, not the
    /// member name, decides which column is bound.
    /// </summary>
    public DSDBM_DMR_ZONES_SUBSCRIPTIONS(IDbPartition partition) : base(2010, partition) {
      DSDBM_GROUP_MEMBERSHIP_ZONE_NAME = GetField("DSDBM_GROUP_MEMBERSHIP_ZONE_NAME");  
      DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME = GetField("DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME");  
      DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES = GetField("DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES");  
      DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP = GetField("DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP");  
      DSDBM_MPT_GROUP_IS_SUBSCRIBED = GetField("DSDBM_MPT_GROUP_IS_SUBSCRIBED");  
      DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION = GetField("DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION");  
      DSDBM_GROUP_MEMBERSHIP_NETWORK_ID = GetField("DSDBM_GROUP_MEMBERSHIP_NETWORK_ID");  
    }
  }
  /// <summary>
  /// Two rows with the same Parent and RecordNumber see each other's writes, because both go
  /// through the same field handle.
  /// </summary>
  public class DSDBM_DMR_ZONES_SUBSCRIPTIONSRow : Row<DSDBM_DMR_ZONES_SUBSCRIPTIONS> {
    public string DSDBM_GROUP_MEMBERSHIP_ZONE_NAME {
      get { return Parent.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME.get_ValueStringUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value);
      }    	
    }
    public string DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME {
      get { return Parent.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value);
      }    	
    }
    /// <summary>
    /// Enum columns are stored as their integer value: the setter casts to int and the getter casts
    /// back. Changing an enum member's numeric value therefore changes how stored rows read.
    /// </summary>
    public dsdbm_groupSelect_t DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES {
      get { return (dsdbm_groupSelect_t)Parent.DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES.set_ValueLongUnsafe(RecordNumber, (int)value);
      }    	
    }
    public string DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP {
      get { return Parent.DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP.get_ValueStringUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP.set_ValueStringUnsafe(RecordNumber, value);
      }    	
    }
    public dsdbm_mptGroupIsSubscribed_t DSDBM_MPT_GROUP_IS_SUBSCRIBED {
      get { return (dsdbm_mptGroupIsSubscribed_t)Parent.DSDBM_MPT_GROUP_IS_SUBSCRIBED.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_MPT_GROUP_IS_SUBSCRIBED.set_ValueLongUnsafe(RecordNumber, (int)value);
      }    	
    }
    public dsdbm_yesNo_t DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION {
      get { return (dsdbm_yesNo_t)Parent.DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION.set_ValueLongUnsafe(RecordNumber, (int)value);
      }    	
    }
    /// <summary>
    /// This plain int column uses the same long accessors as the enum columns, but without a cast.
    /// </summary>
    public int DSDBM_GROUP_MEMBERSHIP_NETWORK_ID {
      get { return Parent.DSDBM_GROUP_MEMBERSHIP_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_GROUP_MEMBERSHIP_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
      }    	
    }
  }
}
