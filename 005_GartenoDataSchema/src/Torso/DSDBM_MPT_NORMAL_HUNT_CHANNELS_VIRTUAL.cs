/*
 * Describes a four-column table built with id 1209 on the given partition. The constructor
 * resolves each column's field handle once, by name. Callers then reach column values through
 * these readonly handles.
 */
namespace Garteno.DataSchema.Torso {
  public class DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL:Garteno.DataSchema.DataSchemaItem <DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUALRow> {
    public readonly Types.IDbField DSDBM_MPT_HUNT_CHANNEL_IDT; // unique ID for table processing
    public readonly Types.IDbField DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER; // Conventional Logical Channel Number
    public readonly Types.IDbField DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE; // LCN, Network Zone, MPT 136
    public readonly Types.IDbField DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID; // Network ID for MPT type 
    public DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL(Types.IDbPartition partition):base(1209,partition) {
      // Each string must match the column name that GetField looks up.
      DSDBM_MPT_HUNT_CHANNEL_IDT=GetField("DSDBM_MPT_HUNT_CHANNEL_IDT"); 
      DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER=GetField("DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER"); 
      DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE=GetField("DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE"); 
      DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID=GetField("DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"); 
    }
  }
}
