/*
 * Exposes the fleet addressing table as typed fields and per-record properties: the item class
 * looks up thirteen named field handles from a partition, and each row property forwards to the
 * matching handle on Parent, indexed by the row's RecordNumber. Addresses are held as pairs of
 * integer bounds, one pair each for prefixes, individuals, groups and broadcast groups, with
 * string display names beside the group and broadcast group bounds. Every numeric property uses
 * the long accessors and every display name uses the string accessors, so the two kinds of field
 * are never mixed.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Holds field handles, not values: each readonly field is set once in the constructor, and the
    /// rows built on this item reach them through Parent.
    /// </summary>
    public class DSDBM_MPT1327_FLEET_STRUCTURE : DataSchemaItem<DSDBM_MPT1327_FLEET_STRUCTURERow>
    {
        /// <summary>
        ///  Reference to the NETWORK to which the FLEET applies with its parent list being all available NETWORK
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT1327_FLEET_NETWORK_ID;
        /// <summary>
        ///  MPT 1327 defines the Fleet addressing in terms of prefix, individual groups and broadcast groups
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT1327_PREFIX_START;
        /// <summary>
        /// The remaining bounds carry no summary; they pair up as PREFIX_START/STOP, IND_LOW/HIGH,
        /// GRP_LOW/HIGH and BC_GRP_LOW/HIGH, and each bound is its own field, so nothing in this
        /// class keeps a low value at or below its high one.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT1327_PREFIX_STOP;
        public readonly Types.IDbField DSDBM_MPT1327_IND_LOW;
        public readonly Types.IDbField DSDBM_MPT1327_IND_HIGH;
        public readonly Types.IDbField DSDBM_MPT1327_GRP_LOW;
        public readonly Types.IDbField DSDBM_MPT1327_GRP_HIGH;
        public readonly Types.IDbField DSDBM_MPT1327_BC_GRP_LOW;
        public readonly Types.IDbField DSDBM_MPT1327_BC_GRP_HIGH;
        /// <summary>
        ///  Display Name of the related GROUP address, lower/start address
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_MPT1327_GRP_LOW;
        /// <summary>
        ///   Display Name of the related GROUP address, upper/stop address
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_MPT1327_GRP_HIGH;
        /// <summary>
        ///  Display Name of the related BROADCAST GROUP address, lower/start address
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW;
        /// <summary>
        ///   Display Name of the related BROADCAST GROUP address, upper/stop address
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH;

        /// <summary>
        /// The base call runs first with the identifier 157 and the partition; the body then looks
        /// up the thirteen handles in declaration order.
        /// </summary>
        public DSDBM_MPT1327_FLEET_STRUCTURE(Types.IDbPartition partition) 
            : base(157, partition)
        {
            // The network reference is kept as a plain integer and is not resolved to a network
            // record here.
            DSDBM_MPT1327_FLEET_NETWORK_ID = GetField("DSDBM_MPT1327_FLEET_NETWORK_ID");
            DSDBM_MPT1327_PREFIX_START = GetField("DSDBM_MPT1327_PREFIX_START");
            DSDBM_MPT1327_PREFIX_STOP = GetField("DSDBM_MPT1327_PREFIX_STOP");
            DSDBM_MPT1327_IND_LOW = GetField("DSDBM_MPT1327_IND_LOW");
            DSDBM_MPT1327_IND_HIGH = GetField("DSDBM_MPT1327_IND_HIGH");
            DSDBM_MPT1327_GRP_LOW = GetField("DSDBM_MPT1327_GRP_LOW");
            DSDBM_MPT1327_GRP_HIGH = GetField("DSDBM_MPT1327_GRP_HIGH");
            DSDBM_MPT1327_BC_GRP_LOW = GetField("DSDBM_MPT1327_BC_GRP_LOW");
            DSDBM_MPT1327_BC_GRP_HIGH = GetField("DSDBM_MPT1327_BC_GRP_HIGH");
            DSDBM_VIRTUAL_MPT1327_GRP_LOW = GetField("DSDBM_VIRTUAL_MPT1327_GRP_LOW");
            DSDBM_VIRTUAL_MPT1327_GRP_HIGH = GetField("DSDBM_VIRTUAL_MPT1327_GRP_HIGH");
            DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW = GetField("DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW");
            DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH = GetField("DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH");
        }
    }
    /// <summary>
    /// A view of one record: its properties keep no copies, so reading a property twice returns
    /// whatever the field holds at each read, including changes made through another row on the
    /// same record.
    /// </summary>
    public class DSDBM_MPT1327_FLEET_STRUCTURERow : Row<DSDBM_MPT1327_FLEET_STRUCTURE>
    {
        public Int32 DSDBM_MPT1327_FLEET_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT1327_FLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_FLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Start and stop are written independently: for a prefix range stored as start 5 and stop
        /// 9, setting start to 12 afterwards leaves stop at 9.
        /// </summary>
        public Int32 DSDBM_MPT1327_PREFIX_START
        {
            get { return Parent.DSDBM_MPT1327_PREFIX_START.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_PREFIX_START.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_PREFIX_STOP
        {
            get { return Parent.DSDBM_MPT1327_PREFIX_STOP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_PREFIX_STOP.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_IND_LOW
        {
            get { return Parent.DSDBM_MPT1327_IND_LOW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_IND_LOW.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_IND_HIGH
        {
            get { return Parent.DSDBM_MPT1327_IND_HIGH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_IND_HIGH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_GRP_LOW
        {
            get { return Parent.DSDBM_MPT1327_GRP_LOW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_GRP_LOW.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_GRP_HIGH
        {
            get { return Parent.DSDBM_MPT1327_GRP_HIGH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_GRP_HIGH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_BC_GRP_LOW
        {
            get { return Parent.DSDBM_MPT1327_BC_GRP_LOW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_BC_GRP_LOW.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT1327_BC_GRP_HIGH
        {
            get { return Parent.DSDBM_MPT1327_BC_GRP_HIGH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT1327_BC_GRP_HIGH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Display names go through the string accessors for the same record; they sit beside the
        /// numeric GRP and BC_GRP bounds and are not derived from them.
        /// </summary>
        public string DSDBM_VIRTUAL_MPT1327_GRP_LOW
        {
            get{ return Parent.DSDBM_VIRTUAL_MPT1327_GRP_LOW.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_VIRTUAL_MPT1327_GRP_LOW.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public string DSDBM_VIRTUAL_MPT1327_GRP_HIGH
        {
            get{ return Parent.DSDBM_VIRTUAL_MPT1327_GRP_HIGH.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_VIRTUAL_MPT1327_GRP_HIGH.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public string DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW
        {
            get{ return Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Last of the four display-name properties; like the others it maps one to one onto a
        /// handle looked up in the constructor, so a new column needs both a handle lookup there
        /// and a property here.
        /// </summary>
        public string DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH
        {
            get{ return Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
