using System;
using System.Linq;
using System.IO;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Table of DMR zones, bound to schema item number 156. The hidden, receive-only and
    /// not-scannable flags default to off, so a zone shows in lists, transmits and scans unless a
    /// flag is set.
    /// </summary>
    public class DSDBM_MPT_DMR_ZONES : DataSchemaItem<DSDBM_MPT_DMR_ZONESRow>
    {
        /// <summary>
        ///  Reference to the GUI Name Label for this ZONE.  This is the default name for the zone that might be used in lieu of the Virtual Name provided for the Virtual User Interface
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONES_LABEL_REF;
        /// <summary>
        ///  Reference to the NETWORK to which the Zone space maps
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONES_NETWORK_ID;
        /// <summary>
        ///  YES/TRUE implies item is not included in any GUI list; default dsdbm_enable_e_off which indicates the ZONE will appear in list/s and be accessible to operator
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONE_HIDDEN;
        /// <summary>
        ///  YES/TRUE  Disallow transmit on channel([S]end)/disable Tx/RF PA; default dsdbm_enable_e_off which allows transmission when the channel is selected
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY;
        /// <summary>
        ///  YES/TRUE  Channels available in the zone are excluded from scan(default= dsdbm_enable_e_off)
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE;
        /// <summary>
        ///  Index of the VA audio file to play will vary per Product Family. This value represents the index in the VA audio file name list and is incremented within the device Shadow DB to be populated with the file name into the Device Audio Directory which produces the Announcement to the user.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER;
        /// <summary>
        ///  The Non-numeric name of the Virtual Matrix Zone designated as such, as may be used in Virtual User Interfaces. For devices with hard-coded User Interfaces, this name will be used as the VA announcement present in the audio file, and is to be interpreted by the device as a concatenation of the name (which corresponds to the Text to Speech data present in the Audio File) and the Zone Number (which potentially represents the index to an index file...)
        /// </summary>
        public readonly Types.IDbField DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
        /// <summary>
        ///  The full Voice Announcement file name including the file suffix.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_DMR_ZONE_VA_FILENAME;

        /// <summary>
        /// Field names passed to GetField must match schema item 156 exactly.
        /// </summary>
        public DSDBM_MPT_DMR_ZONES(Types.IDbPartition partition) 
            : base(156, partition)
        {
            DSDBM_MPT_DMR_ZONES_LABEL_REF = GetField("DSDBM_MPT_DMR_ZONES_LABEL_REF");
            DSDBM_MPT_DMR_ZONES_NETWORK_ID = GetField("DSDBM_MPT_DMR_ZONES_NETWORK_ID");
            DSDBM_MPT_DMR_ZONE_HIDDEN = GetField("DSDBM_MPT_DMR_ZONE_HIDDEN");
            DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY = GetField("DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY");
            DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE = GetField("DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE");
            DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER");
            DSDBM_VIRTUAL_MATRIX_ZONE_NAME = GetField("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
            DSDBM_MPT_DMR_ZONE_VA_FILENAME = GetField("DSDBM_MPT_DMR_ZONE_VA_FILENAME");
        }
    }

    /// <summary>
    /// Row accessor for one DMR zone; the flag properties cast the stored Int32 to the enable
    /// enumeration without range checks.
    /// </summary>
    public class DSDBM_MPT_DMR_ZONESRow : Row<DSDBM_MPT_DMR_ZONES>
    {
        /// <summary>
        /// Label reference is a number pointing at a GUI name label, not the label text itself.
        /// </summary>
        public Int32 DSDBM_MPT_DMR_ZONES_LABEL_REF
        {
            get { return Parent.DSDBM_MPT_DMR_ZONES_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONES_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public Int32 DSDBM_MPT_DMR_ZONES_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_DMR_ZONES_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONES_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_HIDDEN
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DMR_ZONE_HIDDEN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONE_HIDDEN.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
        /// <summary>
        /// Slot number is an index into the voice announcement file name list for the product
        /// family, not a file name; the full name is held separately below.
        /// </summary>
        public Int32 DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return Parent.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The virtual name is combined with the zone number by the device to form the
        /// announcement, so it should hold only the non-numeric part.
        /// </summary>
        public string DSDBM_VIRTUAL_MATRIX_ZONE_NAME
        {
            get{ return Parent.DSDBM_VIRTUAL_MATRIX_ZONE_NAME.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_VIRTUAL_MATRIX_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Full voice announcement file name, including the suffix.
        /// </summary>
        public string DSDBM_MPT_DMR_ZONE_VA_FILENAME
        {
            get{ return Parent.DSDBM_MPT_DMR_ZONE_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_MPT_DMR_ZONE_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
