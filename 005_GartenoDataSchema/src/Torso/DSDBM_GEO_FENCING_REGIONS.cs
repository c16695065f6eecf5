/*
 * Maps a regions table of eleven fields, ten numeric and one string, onto a table class and a row
 * class. The table resolves every field handle by name once, when it is built from a partition.
 * The row turns each handle into a typed property for its RecordNumber. One column is exposed as
 * the dsdbm_geoFencingRegion_t enum, converted to and from int at the property boundary, and
 * counts and starting positions are plain integers with no cross-checks in either class.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GEO_FENCING_REGIONS : DataSchemaItem<DSDBM_GEO_FENCING_REGIONSRow>
    {           
        public readonly Types.IDbField DSDBM_GEO_FENCING_REGION_ID;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_REGION_NAME;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_FIRST_POINT;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_NUMBER_OF_POINTS;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_REGION_TYPE;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_CIRCLE_RADIUS;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_FIRST_EXIT_ACTION;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE;
        /// <summary>
        /// The base constructor runs with 97 and the partition before this body, as C# requires.
        /// GetField can therefore rely on whatever the base has set up, and the eleven lookups then
        /// run in declaration order.
        /// </summary>
        public DSDBM_GEO_FENCING_REGIONS(Types.IDbPartition partition) : base(97, partition)
        {
            DSDBM_GEO_FENCING_REGION_ID = GetField("DSDBM_GEO_FENCING_REGION_ID");       
            DSDBM_GEO_FENCING_REGION_NAME = GetField("DSDBM_GEO_FENCING_REGION_NAME");       
            DSDBM_GEO_FENCING_FIRST_POINT = GetField("DSDBM_GEO_FENCING_FIRST_POINT");       
            DSDBM_GEO_FENCING_NUMBER_OF_POINTS = GetField("DSDBM_GEO_FENCING_NUMBER_OF_POINTS");       
            DSDBM_GEO_FENCING_REGION_TYPE = GetField("DSDBM_GEO_FENCING_REGION_TYPE");       
            DSDBM_GEO_FENCING_CIRCLE_RADIUS = GetField("DSDBM_GEO_FENCING_CIRCLE_RADIUS");       
            DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION = GetField("DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION");       
            DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS = GetField("DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS");       
            DSDBM_GEO_FENCING_FIRST_EXIT_ACTION = GetField("DSDBM_GEO_FENCING_FIRST_EXIT_ACTION");       
            DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS = GetField("DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS");       
            DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE = GetField("DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE");
        }
    }

    public class DSDBM_GEO_FENCING_REGIONSRow : Row<DSDBM_GEO_FENCING_REGIONS>
    {
        public int DSDBM_GEO_FENCING_REGION_ID
        {
            get { return Parent.DSDBM_GEO_FENCING_REGION_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_REGION_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_GEO_FENCING_REGION_NAME
        {
            get { return Parent.DSDBM_GEO_FENCING_REGION_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_REGION_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// First point and number of points are two independent integers. Setting one leaves the
        /// other as it was, so keeping a region's point range consistent falls to the caller, who
        /// writes both.
        /// </summary>
        public int DSDBM_GEO_FENCING_FIRST_POINT
        {
            get { return Parent.DSDBM_GEO_FENCING_FIRST_POINT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_FIRST_POINT.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_NUMBER_OF_POINTS
        {
            get { return Parent.DSDBM_GEO_FENCING_NUMBER_OF_POINTS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_NUMBER_OF_POINTS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The stored number is cast straight to the enum, and C# enum casts do not check range. A
        /// stored value with no named member still comes back; for example, 7 reads as
        /// (dsdbm_geoFencingRegion_t)7 if 7 has no name. Writing casts the enum back to int.
        /// </summary>
        public dsdbm_geoFencingRegion_t DSDBM_GEO_FENCING_REGION_TYPE
        {
            get { return (dsdbm_geoFencingRegion_t)Parent.DSDBM_GEO_FENCING_REGION_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_REGION_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The radius is stored like the other integers, and this class applies no unit, bound or
        /// check against the region type.
        /// </summary>
        public int DSDBM_GEO_FENCING_CIRCLE_RADIUS
        {
            get { return Parent.DSDBM_GEO_FENCING_CIRCLE_RADIUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_CIRCLE_RADIUS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Entry and exit actions each use a first/number pair, stored and read independently like
        /// the point pair above, so both halves must be written together.
        /// </summary>
        public int DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION
        {
            get { return Parent.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS
        {
            get { return Parent.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_FIRST_EXIT_ACTION
        {
            get { return Parent.DSDBM_GEO_FENCING_FIRST_EXIT_ACTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_FIRST_EXIT_ACTION.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS
        {
            get { return Parent.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// This follows the same int pattern. Getter and setter share one handle, so a write is
        /// visible to any other row object with the same Parent and RecordNumber.
        /// </summary>
        public int DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE
        {
            get { return Parent.DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
