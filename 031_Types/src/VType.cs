namespace Types
{
    /// <summary>
    /// Type of value an item can hold (or an array of).
    /// Note: Be carefull of changing this! translator xml files have the byte of the enum built into them!
    /// Currently updating to a newer versions of PDB will cause schema load errors!
    /// </summary>
    public enum VType
    {
        // FYI: This enum directly syncs up with the ETypeOfValue enum from vmem_item.h

        /// <summary>
        /// Placeholder value to handle invalid/parse errors.
        /// </summary>
        Undefined = -1,

        /// <summary>
        /// item which holds a value of long.
        /// The ui/setrequest/etc usually treats this as an integer.
        /// </summary>
        Long = 0,

        /// <summary>
        /// item which holds a value of string.
        /// </summary>
        String = 1,

        /// <summary>
        /// item which holds a value of double.
        /// Float will most likely show up here, as the XPA api doesn't have a float type.
        /// </summary>
        Double = 2,

        /// <summary>
        /// item which holds multiple values of long.
        /// </summary>
        NumList = 100,

        /// <summary>
        /// item which holds multiple values of strings.
        /// </summary>
        StringList = 101,

        /// <summary>
        /// item which holds multiple values of double.
        /// </summary>
        DoubleList = 102,

        // Names that parts written against other versions of this enum use for the types above.
        VT_INVALID = Undefined,
        Int = Long, Int32 = Long, VInt = Long, VT_LONG = Long, vtLong = Long, Foreign = Long,
        VString = String, VT_STRING = String,
        Real = Double, Floating = Double, FloatN64 = Double, VT_DOUBLE = Double, vtDouble = Double,
        List_Long = NumList, Int32V64 = NumList, VT_NUM_LIST = NumList, vtNumList = NumList,
        ForeignMul = NumList,
        VT_STRING_LIST = StringList,
        List_Double = DoubleList, FloatingArray = DoubleList, FloatV64 = DoubleList,
        VT_DOUBLE_LIST = DoubleList, vtDblList = DoubleList, VVRealList = DoubleList,
    }
}
