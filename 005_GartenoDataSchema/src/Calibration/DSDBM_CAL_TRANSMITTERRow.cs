/*
 * Exposes one record of the DSDBM_CAL_TRANSMITTER table as typed properties, without holding any
 * values itself. Every getter and setter forwards to the same-named column member on Parent and
 * passes the inherited RecordNumber as the index. The row is therefore only a view over column
 * storage kept by the parent. The accessor pair depends on the column kind: NumList for VLong
 * lists, DblList for the single VDouble list, Long for int scalars and String for text. Nothing is
 * cached here, so a value written through one row object is what a later read of that record and
 * column returns, whatever object performs the read.
 */
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// The generic argument ties this row to DSDBM_CAL_TRANSMITTER, which is why Parent has a
    /// member for each property below. Each property refers to the Parent member of the same name,
    /// so renaming a column means updating the references here. To add a field, add the column to
    /// the parent, then add a property here that uses the accessor pair for that column's kind.
    /// </summary>
    public class DSDBM_CAL_TRANSMITTERRow : Row<DSDBM_CAL_TRANSMITTER>
    {
        /// <summary>
        /// This is a whole-list column. The getter returns the VLong held for this record by
        /// get_ValueNumListUnsafe, and the setter passes a VLong to set_ValueNumListUnsafe for the
        /// same record. For example, on a row whose RecordNumber is 4, reading this property calls
        /// Parent.DSDBM_FINAL_BIAS1.get_ValueNumListUnsafe(4). Whether the returned VLong is shared
        /// with the column is up to the column class. Assigning a changed list back through the
        /// setter makes sure the stored value is updated.
        /// </summary>
        public VLong DSDBM_FINAL_BIAS1
        {
            get { return Parent.DSDBM_FINAL_BIAS1.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_FINAL_BIAS1.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Same pattern as DSDBM_FINAL_BIAS1 but against its own column. The two lists are stored
        /// apart, and the setter of one never touches the other.
        /// </summary>
        public VLong DSDBM_FINAL_BIAS2
        {
            get { return Parent.DSDBM_FINAL_BIAS2.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_FINAL_BIAS2.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is a VLong list column. The per-frequency scalars
        /// DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0 to _F4 and _MAX further down live in separate
        /// columns. No code in this class copies values between this list and those scalars.
        /// </summary>
        public VLong DSDBM_TX_DRIVER_BIAS_LIMIT_VS_FREQ
        {
            get { return Parent.DSDBM_TX_DRIVER_BIAS_LIMIT_VS_FREQ.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_TX_DRIVER_BIAS_LIMIT_VS_FREQ.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is the only double-valued property in the row and the one place the DblList
        /// accessor pair and VDouble are used. A new double-list field should follow this pair
        /// rather than the NumList pair used by the other lists.
        /// </summary>
        public VDouble DSDBM_TX_FREQUENCY_CAL_PTS
        {
            get { return Parent.DSDBM_TX_FREQUENCY_CAL_PTS.get_ValueDblListUnsafe(RecordNumber); }
            set { Parent.DSDBM_TX_FREQUENCY_CAL_PTS.set_ValueDblListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is a VLong list column. The four scalars DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0
        /// to _3 below are separate columns. Changing this list leaves them as they were, and
        /// writing them leaves this list unchanged.
        /// </summary>
        public VLong DSDBM_FOWARD_POWER_CAL_PTS
        {
            get { return Parent.DSDBM_FOWARD_POWER_CAL_PTS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_FOWARD_POWER_CAL_PTS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is the first scalar field: it uses the Long accessor pair, but the property is
        /// typed int, so an int is returned and an int is passed to the setter. This class applies
        /// no range check, so any bounds are whatever the column itself enforces.
        /// </summary>
        public int DSDBM_REVERSE_POWER_VSWR
        {
            get { return Parent.DSDBM_REVERSE_POWER_VSWR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_REVERSE_POWER_VSWR.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// VLong list column like DSDBM_FINAL_BIAS1, read and written only for this record's index.
        /// </summary>
        public VLong DSDBM_POWER_LEVELSQRT
        {
            get { return Parent.DSDBM_POWER_LEVELSQRT.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_POWER_LEVELSQRT.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is a VLong list column. The four scalars DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0 to
        /// _3 near the end are kept in their own columns and are not derived from this list here.
        /// </summary>
        public VLong DSDBM_TX_TEMPERATURE_THRESHOLDS
        {
            get { return Parent.DSDBM_TX_TEMPERATURE_THRESHOLDS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_TX_TEMPERATURE_THRESHOLDS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Scalar int column read and written at this record's index, with no conversion or
        /// validation in between.
        /// </summary>
        public int DSDBM_TX_BIAS_DEMUX
        {
            get { return Parent.DSDBM_TX_BIAS_DEMUX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TX_BIAS_DEMUX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The standby and set-standby values for BIAS1 are two distinct columns. Writing one
        /// leaves the other unchanged, and nothing here keeps them equal.
        /// </summary>
        public int DSDBM_PCA_FIELD_BIAS1STANDBYCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1STANDBYCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1STANDBYCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_SETBIAS1STANDBYCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_SETBIAS1STANDBYCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_SETBIAS1STANDBYCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This starts the BIAS1 letter group. Letters A to D each have four int columns in the
        /// fixed order DB_FINAL, TARGETCURRENT, DACSLIDER, CURRENTVALUE. All of them go through the
        /// Long accessor pair at RecordNumber. These scalars sit apart from the DSDBM_FINAL_BIAS1
        /// list at the top, and this class never syncs the two.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS1A
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1A.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1A.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1TARGETCURRENTA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1DACSLIDERA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1CURRENTVALUEA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter B of the BIAS1 group has the same four columns as A, each an independent int slot
        /// for this record.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS1B
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1B.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1B.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1TARGETCURRENTB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1DACSLIDERB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1CURRENTVALUEB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter C of the BIAS1 group, with the same four-column layout as A and B.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS1C
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1C.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1C.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1TARGETCURRENTC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1DACSLIDERC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1CURRENTVALUEC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUEC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter D of the BIAS1 group is the last letter that has all four columns.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS1D
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1D.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1D.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1TARGETCURRENTD
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1TARGETCURRENTD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1DACSLIDERD
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1DACSLIDERD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS1CURRENTVALUED
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS1CURRENTVALUED.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter E has only the DB_FINAL column. Code that walks letters A to E across all four
        /// column kinds can only use DB_FINAL for E, because TARGETCURRENTE, DACSLIDERE and
        /// CURRENTVALUEE do not exist here.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS1E
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1E.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS1E.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// BIAS2 mirrors BIAS1: a standby column, a set-standby column, then letters A to D with
        /// four columns each and E with DB_FINAL only. The two groups share no columns, so a write
        /// under a BIAS2 name never shows up under the matching BIAS1 name.
        /// </summary>
        public int DSDBM_PCA_FIELD_BIAS2STANDBYCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2STANDBYCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2STANDBYCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_SETBIAS2STANDBYCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_SETBIAS2STANDBYCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_SETBIAS2STANDBYCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter A of the BIAS2 group, in the same DB_FINAL, TARGETCURRENT, DACSLIDER,
        /// CURRENTVALUE order as BIAS1.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS2A
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2A.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2A.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2TARGETCURRENTA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2DACSLIDERA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2CURRENTVALUEA
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter B of the BIAS2 group, four independent int columns.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS2B
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2B.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2B.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2TARGETCURRENTB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2DACSLIDERB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2CURRENTVALUEB
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter C of the BIAS2 group, four independent int columns.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS2C
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2C.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2C.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2TARGETCURRENTC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2DACSLIDERC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2CURRENTVALUEC
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUEC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Letter D of the BIAS2 group is the last BIAS2 letter with all four columns.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS2D
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2D.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2D.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2TARGETCURRENTD
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2TARGETCURRENTD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2DACSLIDERD
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2DACSLIDERD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_BIAS2CURRENTVALUED
        {
            get { return Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_BIAS2CURRENTVALUED.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// As with BIAS1, letter E of BIAS2 has only the DB_FINAL column.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FINAL_BIAS2E
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2E.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FINAL_BIAS2E.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This single int column is not linked by anything in this class to either bias letter
        /// group or to the current-value fields.
        /// </summary>
        public int DSDBM_PCA_FIELD_MEASURED_CURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_MEASURED_CURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_MEASURED_CURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// There are five per-frequency limits, F0 to F4, plus MAX, each its own int column. MAX is
        /// stored like the others and is not computed from F0 to F4 here, so it changes only when
        /// written directly. For example, setting F2 to 10 leaves MAX as it was.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_MAX
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_MAX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_MAX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These five per-frequency values, F0 to F4, are stored as strings, unlike the int limit
        /// fields above. The row passes text through unchanged, so turning it into a number and
        /// handling null or empty text are left to callers and to the column.
        /// </summary>
        public string DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F0
        {
            get { return Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F0.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F0.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F1
        {
            get { return Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F1.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F1.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F2
        {
            get { return Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F3
        {
            get { return Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F4
        {
            get { return Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Standby, target and current value for the TX driver bias are three separate int columns
        /// with no computed link between them.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXDRIVERBIASSTANDBYCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIASSTANDBYCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIASSTANDBYCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIASTARGETCURRENT
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIASTARGETCURRENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIASTARGETCURRENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIASCURRENTVALUE
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIASCURRENTVALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIASCURRENTVALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// TXDRIVERBIAS without a suffix is its own column, distinct from TXDRIVERBIAS0 to
        /// TXDRIVERBIAS4. Nothing here treats it as a sum, default or alias of those five.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXDRIVERBIAS
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// TXDRIVERBIAS0 to TXDRIVERBIAS4 are five int columns indexed 0 to 4, each written only
        /// through its own setter.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXDRIVERBIAS0
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS0.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS0.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIAS1
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIAS2
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIAS3
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXDRIVERBIAS4
        {
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERBIAS4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The CUR_VAL columns for F0 to F4 are stored apart from the DB_TX_DRIVER_BIAS_LIMIT_F0 to
        /// _F4 columns above. The two sets can hold different numbers for the same frequency index,
        /// and this class never compares or copies them.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These are five letter-indexed int columns, A to E, each read and written at this
        /// record's index. The double list DSDBM_TX_FREQUENCY_CAL_PTS near the top is a separate
        /// column and is not kept in step with them here.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSA
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSA.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSA.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSB
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSB.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSB.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSC
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSC.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSD
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSE
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These are numbered 0 to 3, so there are four of them, not five like the
        /// frequency-indexed groups. Code looping over them must stop at index 3.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_1
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_2
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_3
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Checkbox state is held as an int, not a bool, so any int value is accepted and passed
        /// on. For example, writing 2 stores 2, not 1. What counts as checked is decided outside
        /// this class.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXPWRCHECKBOXF0
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF0.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF0.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCHECKBOXF1
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCHECKBOXF2
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCHECKBOXF3
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCHECKBOXF4
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCHECKBOXF4.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Per-frequency text columns F0 to F4, stored and returned as strings with no parsing
        /// here, separate from the TXPWRCHECKBOX columns with the same suffixes.
        /// </summary>
        public string DSDBM_PCA_FIELD_TXPWRF0
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRF0.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRF0.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRF1
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRF1.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRF1.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRF2
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRF2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRF2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRF3
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRF3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRF3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRF4
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRF4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRF4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These are five target-power text columns with the suffixes VL, L, M, H and VH. The
        /// DACSLIDER and CURRENTVAL groups below use the same five suffixes in the same order, so
        /// each suffix has one string and two int columns, all stored separately.
        /// </summary>
        public string DSDBM_PCA_FIELD_TXPWRTARGETPWRVL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRVL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRVL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRTARGETPWRL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRTARGETPWRM
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRM.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRM.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRTARGETPWRH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRH.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRH.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_PCA_FIELD_TXPWRTARGETPWRVH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRVH.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRTARGETPWRVH.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Int DAC slider columns, one for each suffix from VL to VH. Writing one does not change
        /// the matching TARGETPWR text.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXPWRDACSLIDERVL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERVL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERVL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRDACSLIDERL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRDACSLIDERM
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRDACSLIDERH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERH.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRDACSLIDERVH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERVH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRDACSLIDERVH.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These int current-value columns use the same five suffixes. Setting one does not change
        /// the matching DACSLIDER or TARGETPWR column.
        /// </summary>
        public int DSDBM_PCA_FIELD_TXPWRCURRENTVALVL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALVL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALVL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCURRENTVALL
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCURRENTVALM
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCURRENTVALH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALH.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_TXPWRCURRENTVALVH
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALVH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCURRENTVALVH.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Four temperature-threshold scalars numbered 0 to 3, separate from the
        /// DSDBM_TX_TEMPERATURE_THRESHOLDS list near the top, so both can be read without one
        /// overwriting the other.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_1
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_1.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_2
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_2.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_3
        {
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_3.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is a text column. The row does not convert it to a number, so any format or unit
        /// handling belongs to callers.
        /// </summary>
        public string DSDBM_PCA_FIELD_TCXOFREQUENCY
        {
            get { return Parent.DSDBM_PCA_FIELD_TCXOFREQUENCY.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TCXOFREQUENCY.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This scalar int column is separate from the list-valued GENERATEINSTRUCTIONSTX9000
        /// column below, and writing it does not alter that list.
        /// </summary>
        public int DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS
        {
            get { return Parent.DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This is the last property and the only list-typed one among the DSDBM_PCA_FIELD_
        /// members. It uses the NumList accessor pair like the lists at the top. Its name differs
        /// from DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS only by its suffix, yet the two are separate
        /// columns of different kinds.
        /// </summary>
        public VLong DSDBM_PCA_FIELD_GENERATEINSTRUCTIONSTX9000
        {
            get { return Parent.DSDBM_PCA_FIELD_GENERATEINSTRUCTIONSTX9000.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_GENERATEINSTRUCTIONSTX9000.set_ValueNumListUnsafe(RecordNumber, value); }
        }
    }
}
