using System.Linq;
using System.Text;
using Garteno.CalibrationParametersReader.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    /// <summary>
    /// One parameter of a calibration table: the value it takes for each hardware and version
    /// range, given directly (Value) or taken from another parameter of the same table (Pointer).
    /// </summary>
    public class Parameter : IValue
    {
        public Parameter(string table, string name)
        {
            Table = table;
            Name = name;
            Values = new HardwareList<Hardware>();
        }

        public string Table { get; }
        public string Name { get; }

        /// <summary>The definition from TableDefinitions; null if the table definitions lack it.</summary>
        public ParameterDefinition Definition { get; internal set; }

        /// <summary>HardwareValue and HardwarePointer entries.</summary>
        public HardwareList<Hardware> Values { get; }

        internal string ErrorTemplate
        {
            get { return string.Format(Resources.Table_Parameter_Error_, Table, Name, "{0}"); }
        }

        /// <summary>
        /// The value of the first entry that covers the hardware ID at the version, or null when no
        /// entry does.
        /// </summary>
        public string GetValue(string hardwareId, uint version)
        {
            var entry = Values.FirstOrDefault(v => v.Contains(hardwareId, version));
            var value = entry as HardwareValue;
            if (value != null)
            {
                return value.Value;
            }

            var pointer = entry as HardwarePointer;
            if (pointer != null && pointer.Destination != null)
            {
                return pointer.Destination.GetValue(hardwareId, version);
            }

            return null;
        }

        /// <summary>
        /// Checks the hardware ranges of the entries (valid IDs, no overlaps) and each direct value
        /// against the parameter's type.
        /// </summary>
        public ValidationResult Validate()
        {
            var message = new StringBuilder();
            var result = Values.Validate(ErrorTemplate);
            if (!result.Successful)
            {
                message.AppendLine(result.ErrorMessage);
            }

            if (Definition != null)
            {
                foreach (var value in Values.OfType<HardwareValue>())
                {
                    result = Definition.ValidateValue(value.Value);
                    if (!result.Successful)
                    {
                        message.AppendLine(string.Format(ErrorTemplate, value.RawId + ": " + result.ErrorMessage));
                    }
                }
            }

            return new ValidationResult(message.Length == 0, message.ToString().TrimEnd());
        }

        /// <summary>
        /// True when an entry of this parameter points to <paramref name="paramter"/>, directly or
        /// through other parameters.
        /// </summary>
        public bool HasPointerTo(Parameter paramter)
        {
            return Values.HasPointerTo(paramter);
        }
    }

    /// <summary>A Value element: the text value for a hardware and version range.</summary>
    public class HardwareValue : Hardware
    {
        public HardwareValue(string id, uint versionStart, uint versionStop, string value) : base(id, versionStart, versionStop)
        {
            Value = value;
        }

        public string Value { get; }

        public override bool Equals(object obj)
        {
            return base.Equals(obj) && ((HardwareValue)obj).Value == Value;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// A Pointer element: for its hardware and version range the parameter takes the value of the
    /// parameter named by the Name attribute in the same table.
    /// </summary>
    public class HardwarePointer : Hardware
    {
        public HardwarePointer(string id, uint versionStart, uint versionStop, string destinationName) : base(id, versionStart, versionStop)
        {
            DestinationName = destinationName;
        }

        public string DestinationName { get; }

        /// <summary>Set when the pointer is resolved; stays null for a missing or circular destination.</summary>
        public Parameter Destination { get; internal set; }

        public override bool HasPointerTo(Parameter paramter)
        {
            return Destination != null && (Destination == paramter || Destination.HasPointerTo(paramter));
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj) && ((HardwarePointer)obj).DestinationName == DestinationName;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
