/*
 * Exposes the four integer fields of one DSDBM_VIRTUAL_DMR_SITE_PREFERENCE record. Every property
 * forwards to Parent's field of the same name at this row's RecordNumber, without conversion or
 * caching.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_SITE_PREFERENCERow : Row<DSDBM_VIRTUAL_DMR_SITE_PREFERENCE>
    {
        public int DSDBM_DMR_SITE_PREFERENCE_NIC_UID
        {
            get { return Parent.DSDBM_DMR_SITE_PREFERENCE_NIC_UID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_SITE_PREFERENCE_NIC_UID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Field length, priority and value are plain integers here; this row enforces no relation
        /// between them and no range on any of them.
        /// </summary>
        public int DSDBM_DMR_SITE_PREF_FIELD_LENGTH
        {
            get { return Parent.DSDBM_DMR_SITE_PREF_FIELD_LENGTH.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_SITE_PREF_FIELD_LENGTH.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_DMR_SITE_PREF_PRIORITY
        {
            get { return Parent.DSDBM_DMR_SITE_PREF_PRIORITY.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_SITE_PREF_PRIORITY.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public int DSDBM_DMR_SITE_PREF_VALUE
        {
            get { return Parent.DSDBM_DMR_SITE_PREF_VALUE.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_DMR_SITE_PREF_VALUE.set_ValueLongUnsafe( RecordNumber, value ); }
        }
    }
}
