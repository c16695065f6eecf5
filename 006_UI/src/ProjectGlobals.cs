using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Transformer;
using Transformer.Events;

namespace UI
{
    /// <summary>
    /// Allows global constants and variables to be created and accessed
    /// </summary>
    static class ProjectGlobals
    {
        #region variables

        /// <summary>
        /// A reference to the IP core
        /// </summary>
        public static Transformer.ITransformer TransformerInterface;
               
        /// <summary>
        /// Flag to indicate that the fields are currently being initialised.
        /// This is used at the current time for usrctl_Transceiver, to
        /// ensure that the stored frequency is not a modified frequency
        /// </summary>
        public static Boolean InitialisingFields;

        /// <summary>
        /// A reference to the mainform
        /// </summary>
        internal static MainForm MainForm;

        /// <summary>
        /// A collection containing a reference to all of the Enablers for all active sub-systems
        /// </summary>
        public static IDictionary<string, IEnabler> Enablers;

        /// <summary>
        /// The enabler that should be loaded
        /// </summary>
        public static String CurrentEnabler = string.Empty;

        /// <summary>
        /// The selected interface language, as a culture name; empty until one is chosen.
        /// </summary>
        public static String Language = string.Empty;

        #endregion
    }
}
