using System;
using System.Linq;
using Garteno.DataSchema;
using Types;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Holds the Programmable I/O actions for the control heads which support input and output actions.
    /// Needed to handle actions which are interdependent i.e. when input action is assigned this
    /// action should be set to N/A/None.
    /// </summary>
    public class ProgIOActions
    {
        #region Public Member Variables
        /// <summary> The action Id in the firmware </summary>
        public Byte ActionId;
        
        /// <summary> The key that will be referenced from the Labels file </summary>
        public String Key = String.Empty;

        /// <summary> The default action name </summary>
        public String Name = String.Empty;

        /// <summary> Indicates whether activation on the input or output will deactivate this action. </summary>
        public Boolean DeactivationState = false;

        #endregion Public Member Variables
    }

    /// <summary>
    /// Holds a Programmable I/O pin and the directions it supports.
    /// </summary>
    internal class ProgIOPins
    {
        #region Public Member Variables
        /// <summary> The pin Id </summary>
        public Byte Id;

        /// <summary> Indicates whether the pin can be used as an input. </summary>
        public Boolean InputPin;

        /// <summary> Indicates whether the pin can be used as an output. </summary>
        public Boolean OutputPin;

        /// <summary> The pin name </summary>
        public String Name = String.Empty;

        /// <summary> The name of the interface the pin belongs to </summary>
        public String InterfaceName = String.Empty;

        #endregion Public Member Variables
    }
}
