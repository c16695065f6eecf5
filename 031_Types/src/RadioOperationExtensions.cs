namespace Types
{
    /// <summary>
    /// Each operation in these checks belongs to only one group; any other operation returns false
    /// from all three.
    /// </summary>
    public static class RadioOperationExtensions
    {
        /// <summary>
        ///  Determines if the operation is an read one
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public static bool IsRead(this RadioOperation operation)
        {
            return operation == RadioOperation.Read;
        }

        /// <summary>
        /// Determines if the operation is a programming one
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public static bool IsProgram(this RadioOperation operation)
        {
            // Programming the personal address book counts as programming.
            return operation == RadioOperation.Program || operation == RadioOperation.ProgramPersonalAddressBook;
        }

        /// <summary>
        /// Determines if the operation is a software feature enabler one
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public static bool IsSfe(this RadioOperation operation)
        {
            return operation == RadioOperation.SfeReadFlc || operation == RadioOperation.SfeEnableFeature || operation == RadioOperation.SfeDisableFeature;
        }
    }
}
