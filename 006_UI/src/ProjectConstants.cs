using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace UI {
    /// <summary>
    /// Defines constant values which can be shared across the UI solution.
    /// </summary>
    static class ProjectConstants {
        #region constants

        /// <summary>
        /// The number of rows to store for the most-recently-used list
        /// </summary>
        public const Int16 cMOSTRECENTLYUSEDCOUNT = 10;

        /// <summary>
        /// The text of the main tab
        /// </summary>
        public const string cMAIN = "Main";

        /// <summary>
        /// The text of the sub tab
        /// </summary>
        public const string cSUB = "Sub";

        /// <summary>
        /// The text of the print tab
        /// </summary>
        public const string cPRINT = "Print";

        /// <summary>
        /// The colours are set in a static constructor because SystemColors values are read at run
        /// time and cannot be compile-time constants.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static ProjectConstants() {
            // These are read once on first use of the class, so a later change to the system
            // colour scheme is not picked up.
            cNORMALCOLOUR = SystemColors.WindowText;
            cLOWLIGHTCOLOUR = SystemColors.GrayText;
            cNOACCESSCOLOUR = SystemColors.ButtonShadow;
        }

        /// <summary>
        /// The normal text/field colour
        /// </summary>
        public static readonly Color cNORMALCOLOUR;

        /// <summary>
        /// The lowlight text/field colour
        /// </summary>
        public static readonly Color cLOWLIGHTCOLOUR;

        /// <summary>
        /// The no access text/field colour
        /// </summary>
        public static readonly Color cNOACCESSCOLOUR;

        /// <summary>
        /// Legacy file extension for MASTR III 800MHz calibrations.
        /// </summary>
        public const string LegacyM91CalExtension = "m91c";

        /// <summary>
        /// Legacy file extension for P25 800MHz calibrations.
        /// </summary>
        public const string LegacyP91CalExtension = "p91c";

        /// <summary>
        /// Minimum T82 database version allowed when importing.
        /// Note:  The value was calculated by a binary search.
        /// </summary>
        public const string Minimum8200ImportDbVersion = "0063";  // v1.9

        /// <summary>
        /// Minimum T9 database version allowed when importing.
        /// </summary>
        public const string Minimum9100ImportDbVersion = "0522";  // v5.0.22

        /// <summary>
        /// Minimum TX9 database version allowed when importing.
        /// </summary>
        public const string Minimum9700ImportDbVersion = "0450";  // v9.50

        /// <summary>
        /// A code used to identify the 'factory' group.  Used with T9K.
        /// </summary>
        public const string FactoryGroupId = "FACT";

        #endregion
    }
}
