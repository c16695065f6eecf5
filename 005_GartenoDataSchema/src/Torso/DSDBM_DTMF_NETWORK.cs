/*
 * Gives typed access to one table of per-network DTMF settings. The constructor passes a numeric
 * table code and the partition to the base class, then resolves seven column handles by their
 * stored names. The row type has no storage of its own. Each of its properties reads or writes one
 * of those columns through its Parent's handle, indexed by RecordNumber. The table object, with
 * all handles resolved, must therefore exist before any row property is used. Enum-typed columns
 * are stored as plain integers and cast when read and written.
 */
using Types;
using Types.Vector;
        
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_NETWORK : DataSchemaItem<DSDBM_DTMF_NETWORKRow>
    {
        /// <summary>
        /// The handles are readonly, so each stays fixed after the constructor looks it up. Every
        /// row of this table shares these same handles through Parent.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_NETWORK_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_DTMF_NETWORK_INVALID_CALL_RESET;
        public readonly IDbField DSDBM_DTMF_NETWORK_TONE_SETUP_POINTER;
        public readonly IDbField DSDBM_DTMF_PRESET_CALL_POINTER;
        public readonly IDbField DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED;
        public readonly IDbField DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE;
        public readonly IDbField DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH;
        
        public DSDBM_DTMF_NETWORK(IDbPartition partition)
            : base(0x40, partition)
        {
            // Columns are found by these strings, not by the C# member names. The first three use
            // camel-case stored names and the rest repeat the constant's spelling. Renaming a
            // member leaves its column unchanged, but editing a string changes which column it
            // binds to.
            DSDBM_DTMF_NETWORK_SIG_SYSTEM_ID = GetField("DTMFNetworkSigSystemID");
            DSDBM_DTMF_NETWORK_INVALID_CALL_RESET = GetField("DTMFNetworkInvalidCallReset");
            DSDBM_DTMF_NETWORK_TONE_SETUP_POINTER = GetField("DTMFNetworkToneSetupRecord");
            DSDBM_DTMF_PRESET_CALL_POINTER = GetField("DSDBM_DTMF_PRESET_CALL_POINTER");
            DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED = GetField("DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED");
            DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE = GetField("DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE");
            DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH = GetField("DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH");
        }
    }

    public class DSDBM_DTMF_NETWORKRow : Row<DSDBM_DTMF_NETWORK>
    {
        /// <summary>
        /// Each int property is a thin pass-through. Its getter and setter call the long accessors
        /// on the same handle with this row's RecordNumber, so no value is cached in the row.
        /// </summary>
        public int DSDBM_DTMF_NETWORK_SIG_SYSTEM_ID
        {
            get => Parent.DSDBM_DTMF_NETWORK_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        public dsdbm_enable_t DSDBM_DTMF_NETWORK_INVALID_CALL_RESET
        {
            // The stored integer is cast straight to dsdbm_enable_t with no range check. A value
            // that matches no defined member still comes back as that number. The setter stores
            // the enum's underlying integer.
            get => (dsdbm_enable_t)Parent.DSDBM_DTMF_NETWORK_INVALID_CALL_RESET.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_INVALID_CALL_RESET.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        public int DSDBM_DTMF_NETWORK_TONE_SETUP_POINTER
        {
            get => Parent.DSDBM_DTMF_NETWORK_TONE_SETUP_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_TONE_SETUP_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }
        public int DSDBM_DTMF_PRESET_CALL_POINTER
        {
            get => Parent.DSDBM_DTMF_PRESET_CALL_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PRESET_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }
        public dsdbm_enable_t DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED
        {
            get => (dsdbm_enable_t)Parent.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// The dialling-type column uses the same cast pattern with pscvcr_diallingType_t. For
        /// example, assigning a member whose underlying value is 2 writes 2, and reading back 2
        /// gives that member again.
        /// </summary>
        public pscvcr_diallingType_t DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE
        {
            get => (pscvcr_diallingType_t)Parent.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        public int DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH
        {
            get => Parent.DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH.set_ValueLongUnsafe(RecordNumber, value);
        }
    }
}
