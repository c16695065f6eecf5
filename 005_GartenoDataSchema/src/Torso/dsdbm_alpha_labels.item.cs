/*
 * Exposes one database table, schema item 73, as typed C# members. The constructor resolves each
 * column by name once and keeps the handles in readonly fields. Each row object then reads and
 * writes its own record by passing its RecordNumber to the matching handle on its parent. A row
 * holds a text label, a type value stored as an integer and four plain integers.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_ALPHA_LABELS : DataSchemaItem<DSDBM_ALPHA_LABELSRow> {
        #region Public Fields
        public readonly IDbField DSDBM_ALPHA_LABEL_LABEL;
        public readonly IDbField DSDBM_ALPHA_LABEL_TYPE;
        public readonly IDbField DSDBM_ALPHA_LABEL_NEXT_ITEM;
        public readonly IDbField DSDBM_ALPHA_LABEL_PREV_ITEM;
        public readonly IDbField DSDBM_ALPHA_LABEL_REF_ITEM_ID;
        public readonly IDbField DSDBM_ALPHA_LABEL_ID;

        #endregion Public Fields

        #region Constructors
        /// <summary>
        /// Runs once per partition. It passes item number 73 to the base class and looks up every
        /// column by its name. Each lookup string matches its member name letter for letter, so
        /// renaming a member here also means changing the string.
        /// </summary>
        public DSDBM_ALPHA_LABELS(IDbPartition partition)
            : base(73, partition) {
            DSDBM_ALPHA_LABEL_LABEL = GetField("DSDBM_ALPHA_LABEL_LABEL");
            DSDBM_ALPHA_LABEL_TYPE = GetField("DSDBM_ALPHA_LABEL_TYPE");
            DSDBM_ALPHA_LABEL_NEXT_ITEM = GetField("DSDBM_ALPHA_LABEL_NEXT_ITEM");
            DSDBM_ALPHA_LABEL_PREV_ITEM = GetField("DSDBM_ALPHA_LABEL_PREV_ITEM");
            DSDBM_ALPHA_LABEL_REF_ITEM_ID = GetField("DSDBM_ALPHA_LABEL_REF_ITEM_ID");
            DSDBM_ALPHA_LABEL_ID = GetField("DSDBM_ALPHA_LABEL_ID");
        }

        #endregion Constructors
    }

    /// <summary>
    /// Keeps no data of its own. Every property forwards to the parent's field handle with this
    /// row's RecordNumber, so a write shows up at once through any other row object for the same
    /// record.
    /// </summary>
    public class DSDBM_ALPHA_LABELSRow : Row<DSDBM_ALPHA_LABELS> {
        #region Public Properties
        public string DSDBM_ALPHA_LABEL_LABEL {
            get { return Parent.DSDBM_ALPHA_LABEL_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The enum goes through the integer column: set casts it to int and get casts it back. C#
        /// does not check that cast, so a stored number with no matching enum member comes back as
        /// that raw number.
        /// </summary>
        public dsdbm_alphaLabelType_t DSDBM_ALPHA_LABEL_TYPE {
            get { return (dsdbm_alphaLabelType_t) Parent.DSDBM_ALPHA_LABEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public int DSDBM_ALPHA_LABEL_NEXT_ITEM {
            get { return Parent.DSDBM_ALPHA_LABEL_NEXT_ITEM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_NEXT_ITEM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ALPHA_LABEL_PREV_ITEM {
            get { return Parent.DSDBM_ALPHA_LABEL_PREV_ITEM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_PREV_ITEM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ALPHA_LABEL_REF_ITEM_ID {
            get { return Parent.DSDBM_ALPHA_LABEL_REF_ITEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_REF_ITEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_ALPHA_LABEL_ID {
            get { return Parent.DSDBM_ALPHA_LABEL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALPHA_LABEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        #endregion Public Properties
    }
}
