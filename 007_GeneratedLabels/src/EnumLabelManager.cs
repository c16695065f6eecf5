/*
 * Resolves labels for enum values from the EnumLabels resources, using the enum's type name joined
 * to the value name as the key.
 */
namespace GeneratedLabels
{
    using System;

    using Types;

    public class EnumLabelManager : LabelManager<EnumLabelManager>
    {
        protected override string BaseName
        {
            get
            {
                return "GeneratedLabels.Properties.EnumLabels";
            }
        }

        public string GetLabelForEnum<T>(T enumValue, TierType tierType)
            where T : struct, IConvertible
        {
            return this.GetLabelForEnum(typeof(T), enumValue.ToString(), tierType);
        }

        /// <summary>
        /// For example, enum Mode with value Scan gives the key "Mode.Scan", which then goes
        /// through the tier's package-ordered lookup.
        /// </summary>
        public string GetLabelForEnum(Type type, string matchingValueName, TierType tierType)
        {
            return this.GetLabelById(type.Name + "." + matchingValueName, tierType);
        }
    }
}
