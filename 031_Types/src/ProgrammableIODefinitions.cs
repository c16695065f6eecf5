using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// A programmable Input/Output actions and definitions
    /// </summary>
    public class ProgrammableIODefinitions
    {
        /// <summary>
        /// The Digital IO Definitions of the radio install
        /// </summary>
        internal struct ActionDef
        {
            /// <summary>
            /// Gets or sets the actionId
            /// </summary>
            public byte ActionId;


            /// <summary>
            /// Key is the database identifier, such as 'BootLoaderAndFlashFirmware'. Name is
            /// display text and is compared after trimming in the name lookups.
            /// </summary>
            public string Key;
            public string Name;

            /// <summary>
            /// Gets or sets the inactive state indicator
            /// </summary>
            public bool DeactivationState;
        }


        /// <summary>
        /// The Pin Definitions
        /// </summary>
        public struct PinDef
        {
            /// <summary>
            /// 0 is also the not-found result of GetDigitalIOPinId, so a pin with id 0 cannot be
            /// told apart from a missing one.
            /// </summary>
            public byte Id;

            public string Name;


            /// <summary>
            /// The interface the Pin connects to, using the keys defined in TerminalSupportSoftwareResources -> PinInterfaceMaps
            /// </summary>
            public string InterfaceName;


            /// <summary>
            /// Gets or sets the input allowed indicator
            /// </summary>
            public bool InputPin;


            /// <summary>
            /// Gets or sets the output allowed indicator
            /// </summary>
            public bool OutputPin;
        }


        /// <summary>
        /// The list of Pin Definitions
        /// </summary>
        public IList<PinDef> Pins { get; }


        /// <summary>
        /// The list of Input Action Definitions.
        /// </summary>
        private IList<ActionDef> _inputActions;


        /// <summary>
        /// The list of Output Action Definitions.
        /// </summary>
        private IList<ActionDef> _outputActions;


        /// <summary>
        /// Initializes a new instance of the <see cref="ProgrammableIODefinitions"/> class.
        /// </summary>
        public ProgrammableIODefinitions()
        {
            // All lists start empty. The order of AddPinData and AddActionData calls fixes the
            // list indexes and the grid rows.
            Pins = new List<PinDef>();
            _inputActions = new List<ActionDef>();
            _outputActions = new List<ActionDef>();
        }


        /// <summary>
        /// Gets the number of Input Actions for the radio type
        /// </summary>
        public virtual int InputCount
        {
            get
            {
                if (_inputActions == null)
                {
                    return 0;
                }

                return _inputActions.Count;
            }
        }


        /// <summary>
        /// Gets the number of Output Actions for the radio type
        /// </summary>
        public virtual int OutputCount
        {
            get
            {
                if (_outputActions == null)
                {
                    return 0;
                }

                return _outputActions.Count;
            }
        }


        /// <summary>
        /// Gets the input ActionId with the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The ActionId.</returns>
        public virtual int GetInputActionId(int index)
        {
            // Index is 0-based, in the order actions were added. An index out of range throws
            // ArgumentOutOfRangeException from the list.
            return _inputActions[index].ActionId;
        }


        /// <summary>
        /// Gets the input Key at the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The key name.</returns>
        public string GetInputKey(int index)
        {
            return _inputActions[index].Key;
        }


        /// <summary>
        /// Gets the input Name with the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The name.</returns>
        public virtual string GetInputName(int index)
        {
            return _inputActions[index].Name;
        }


        /// <summary>
        /// Gets the output ActionId with the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The ActionId</returns>
        public virtual byte GetOutputActionId(int index)
        {
            // Returns the stored byte, while GetInputActionId widens the same field to int.
            return _outputActions[index].ActionId;
        }


        /// <summary>
        /// Gets the output Key at the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The key name.</returns>
        public string GetOutputKey(int index)
        {
            return _outputActions[index].Key;
        }

        /// <summary>
        /// Gets the output Name with the index Id.
        /// </summary>
        /// <param name="index">Index (0 based).</param>
        /// <returns>The name.</returns>
        public virtual string GetOutputName(int index)
        {
            return _outputActions[index].Name;
        }


        /// <summary>
        /// Adds the pin information data from the database
        /// </summary>
        /// <param name="pinId">ID of the Pin</param>
        /// <param name="name">Name of the Pin</param>
        /// <param name="interfaceName">The interface connection</param>
        /// <param name="inputPin">The input enable status</param>
        /// <param name="outputPin">The output enable status</param>
        public void AddPinData(byte pinId, string name, string interfaceName, bool inputPin, bool outputPin)
        {
            Pins.Add(new PinDef
            {
                Id = pinId,
                Name = name,
                InterfaceName = interfaceName,
                InputPin = inputPin,
                OutputPin = outputPin
            });
        }

        /// <summary>
        /// Adds the action information data from the database
        /// </summary>
        /// <param name="inputAction">The input/output indicator</param>
        /// <param name="actionId">The ID of the action</param>
        /// <param name="key">The key of the action</param>
        /// <param name="name">The name of the action</param>
        /// <param name="deactivationState">The deactivation state of the action</param>
        public void AddActionData(bool inputAction, byte actionId, string key, string name, bool deactivationState)
        {
            // One definition shape serves both directions and the flag only picks the list.
            // Duplicates are not rejected, so the lookups return the first match.
            var actionDef = new ActionDef() {ActionId = actionId, Key = key, Name = name, DeactivationState = deactivationState};

            if (inputAction)
            {
                _inputActions.Add(actionDef);
            }
            else
            {
                _outputActions.Add(actionDef);
            }
        }

        /// <summary>
        /// Gets the pin name based on the Pin ID
        /// </summary>
        /// <param name="pinId">The Pin Id</param>
        /// <returns>The pin name (or empty if not found)</returns>
        public virtual string GetDigitalIOPinName(byte pinId)
        {
            // Linear scan, so with duplicate ids the first pin added wins. An unknown id gives an
            // empty string, not null.
            foreach (PinDef item in Pins)
            {
                if (item.Id == pinId)
                {
                    return item.Name;
                }
            }


            return string.Empty;
        }


        /// <summary>
        /// Gets the DIO grid Row position for the pin name
        /// </summary>
        /// <param name="pinName">The name of the pin</param>
        /// <returns>The DIO grid Row position (1-based), or 0 if not found.</returns>
        public virtual int GetDigitalIOGridRow(string pinName)
        {
            // Loop through all pin names
            for (int index = 0; index < Pins.Count; index++)
            {
                // Exact, case-sensitive match with no trimming, unlike the action name lookups.
                if (Pins[index].Name == pinName)
                {
                    // Rows are 1-based so that 0 can mean not found: the third pin added is row 3.
                    return index + 1;
                }
            }


            return 0;
        }


        /// <summary>
        /// Gets the pin ID based on the Pin name
        /// </summary>
        /// <param name="pinName">The Pin Name</param>
        /// <returns>The pin ID (or 0 if not found)</returns>
        public int GetDigitalIOPinId(string pinName)
        {
            // Null or empty names return 0 before the scan, so a pin without a name is never
            // matched.
            if (string.IsNullOrEmpty(pinName))
            {
                return 0;
            }

            foreach (PinDef item in Pins)
            {
                if (item.Name == pinName)
                {
                    return item.Id;
                }
            }


            return 0;
        }


        /// <summary>
        /// Gets the input/output action Id based on the input/output action Name
        /// </summary>
        /// <param name="actionName">The input/output action name</param>
        /// <returns>The input/output action ID (or 0 if not found)</returns>
        public virtual int GetDigitalIOActionId(string actionName)
        {
            // Input actions are searched before output actions, so a name in both lists returns
            // the input id. Both sides are trimmed, so " Reset " matches "Reset".
            foreach (ActionDef item in _inputActions)
            {
                if (item.Name.Trim() == actionName.Trim())
                {
                    return item.ActionId;
                }
            }


            foreach (ActionDef item in _outputActions)
            {
                if (item.Name.Trim() == actionName.Trim())
                {
                    return item.ActionId;
                }
            }


            // 0 is also a possible action id, so callers cannot tell a missing name from an action
            // with id 0.
            return 0;
        }


        /// <summary>
        /// Gets the DigitalIODeactivationActionId
        /// </summary>
        /// <param name="actionName">The digital IO action name</param>
        /// <returns>The DigitalIODeactiveActionId state of an ActionId</returns>
        public virtual int GetDigitalIODeactivationActionId(string actionName)
        {
            // Only input actions are searched, so an output action name always returns 0.
            string ioActionName = actionName.Trim();
            int deactivationId = 0;

            foreach (ActionDef item in _inputActions)
            {
                if (item.Name.Trim() == ioActionName)
                {
                    // The id is returned only when the action has the deactivation flag. A
                    // matching action without it returns 0, the same as no match.
                    if (item.DeactivationState == true)
                    {
                        deactivationId = item.ActionId;
                    }

                    return deactivationId;
                }
            }

            return deactivationId;
        }


        /// <summary>
        /// Gets the input/output action name based on the input/output action Id
        /// </summary>
        /// <param name="actionId">The input/output action ID</param>
        /// <param name="input">The input indicator or false for output</param>
        /// <returns>The input/output action name (or empty if not found)</returns>
        public virtual string GetDigitalIOActionName(byte actionId, bool input)
        {
            // The same id can appear in both lists, so the direction flag decides which name is
            // returned.
            if (input)
            {
                foreach (ActionDef item in _inputActions)
                {
                    if (item.ActionId == actionId)
                    {
                        return item.Name;
                    }
                }
            }
            else
            {
                foreach (ActionDef item in _outputActions)
                {
                    if (item.ActionId == actionId)
                    {
                        return item.Name;
                    }
                }
            }


            return string.Empty;
        }

        /// <summary>
        /// Gets the key based on the input/output action name
        /// </summary>
        /// <param name="actionName">The input/output action name</param>
        /// <param name="input">The input indicator or false for output</param>
        /// <returns>The input/output action key (or empty if not found)</returns>
        public string GetDigitalIOActionKey(string actionName, bool input)
        {
            // The given name is trimmed once; each entry name is trimmed per comparison.
            string ioActionName = actionName.Trim();

            if (input)
            {
                foreach (ActionDef item in _inputActions)
                {
                    if (item.Name.Trim() == ioActionName)
                    {
                        return item.Key;
                    }
                }
            }
            else
            {
                foreach (ActionDef item in _outputActions)
                {
                    if (item.Name.Trim() == ioActionName)
                    {
                        return item.Key;
                    }
                }
            }

            return string.Empty;
        }


        /// <summary>
        /// Gets the input/output action based on the key
        /// </summary>
        /// <param name="key">The key defined in the database, 'BootLoaderAndFlashFirmware' example</param>
        /// <param name="input">true to look at input Actions, false to look at output Actions</param>
        /// <returns>The input/output action as a string (or empty if not found)</returns>
        public string GetDigitalIOActionNameByKey(string key, bool input)
        {
            if (input)
            {
                foreach (ActionDef item in _inputActions)
                {
                    // Keys compare exactly, case-sensitive and untrimmed, unlike the name lookups.
                    if (item.Key == key)
                    {
                        return item.Name;
                    }
                }
            }
            else
            {
                foreach (ActionDef item in _outputActions)
                {
                    if (item.Key == key)
                    {
                        return item.Name;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the actionId based on the key
        /// </summary>
        /// <param name="key">The key defined in the database, 'BootLoaderAndFlashFirmware' example</param>
        /// <param name="input">true to look at input Actions, false to look at output Actions</param>
        /// <returns>The actionId (or 0 if not found)</returns>
        public virtual int GetDigitalIOActionIdByKey(string key, bool input)
        {
            if (input)
            {
                foreach (ActionDef item in _inputActions)
                {
                    if (item.Key == key)
                    {
                        return item.ActionId;
                    }
                }
            }
            else
            {
                foreach (ActionDef item in _outputActions)
                {
                    if (item.Key == key)
                    {
                        return item.ActionId;
                    }
                }
            }

            return 0; //Operation "" is not supported by this radio
        }


        /// <summary>
        /// Gets the deactivation state of an ActionId
        /// </summary>
        /// <param name="actionId">The radio action ID</param>
        /// <param name="input">true to look at input Actions, false to look at output Actions</param>
        /// <returns>The coresponding deactivation state</returns>
        public bool GetDigitalIODeactivationStateByActionId(byte actionId, bool input)
        {
            if (input)
            {
                foreach (ActionDef item in _inputActions)
                {
                    if (item.ActionId == actionId)
                    {
                        return item.DeactivationState;
                    }
                }
            }
            else
            {
                foreach (ActionDef item in _outputActions)
                {
                    if (item.ActionId == actionId)
                    {
                        return item.DeactivationState;
                    }
                }
            }

            // An unknown id reports false, the same as an action whose deactivation flag is off.
            return false;
        }
    }
}
