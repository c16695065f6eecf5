using System;

namespace Types
{
    /// <summary>
    /// Configuration for auto generating a specific field in a tier when adding a new tier.  
    /// </summary>
    public class TierFieldConfiguration
    {
        /// <summary>
        /// Creates a field configuration for if the application should determine the next free field after an add.
        /// </summary>
        /// <param name="valueToDisallow">Is not used when creating a new tier, but is used when cloning.</param>
        /// <param name="trackAddInsertRepeat">If set, will keep track of added (in this session), inserted and repeated tier fields, to determine next value.</param>
        /// <param name="alwaysCheckOtherRecords">If set, will iterate though ALL around the other partition sets to determine the value.</param>
        /// <returns>A new <see cref="TierFieldConfiguration"/></returns>
        public static TierFieldConfiguration SetNextAvailable(int valueToDisallow = -1, bool trackAddInsertRepeat = false, bool alwaysCheckOtherRecords = false)
        {
            // Only this factory sets ValueToDisallow and the two tracking flags. Configurations
            // from the format factories leave them at 0 and false.
            return new TierFieldConfiguration
            {
                GenerateValue = GenerateValueType.NextAvailable,
                ValueToDisallow = valueToDisallow,
                TrackAddInsertRepeat = trackAddInsertRepeat,
                AlwaysCheckOtherRecords = alwaysCheckOtherRecords
            };
        }

        /// <summary>
        /// Creates a format configuration for the application string with the application language.
        /// Uses No Tilde format ('Repeater 1') when application language is English.
        /// Uses Tilde format ('~Repeater 1~') when application language is not English.
        /// </summary>
        /// <returns></returns>
        public static TierFieldConfiguration SetUseApplicationLanguage()
        {
            // Sets only the language flag. GenerateValue keeps the default enum value and no
            // format function is set.
            return new TierFieldConfiguration
            {
                UseApplicationLanguage = true
            };
        }

        /// <summary>
        /// Creates a format configuration for the application string with the application language.
        /// </summary>
        /// <param name="getFormat">Gets either Tilde ('~Repeater #~') or No Tilde ('Repeater #') formats.</param>
        /// <param name="useApplicationLanguage"></param>
        /// <returns>A new <see cref="TierFieldConfiguration"/></returns>
        public static TierFieldConfiguration SetFormat(Func<string> getFormat, bool useApplicationLanguage = false)
        {
            // The same function is passed twice, so the abbreviated format equals the full one.
            return SetFormat(getFormat, getFormat, useApplicationLanguage);
        }

        /// <summary>
        /// Creates a format configuration for the application string with the application language.
        /// </summary>
        /// <param name="getFormat">Gets either Tilde ('~Repeater #~') or No Tilde ('Repeater #') formats.</param>
        /// <param name="getAbbreviatedFormat">Gets the abbreviated format.</param>
        /// <param name="useApplicationLanguage"></param>
        /// <returns>A new <see cref="TierFieldConfiguration"/></returns>
        public static TierFieldConfiguration SetFormat(
            Func<string> getFormat, Func<string> getAbbreviatedFormat, bool useApplicationLanguage = false)
        {
            // No field name is given, so the result uses GenerateValueType.Format.
            return SetFormat(null, getFormat, getAbbreviatedFormat, useApplicationLanguage);
        }

        /// <summary>
        /// Creates a format configuration for the application string with the application language.
        /// </summary>
        /// <param name="fieldName">The name of the field for checking names already used by other records.</param>
        /// <param name="getFormat">Gets either Tilde ('~Repeater #~') or No Tilde ('Repeater #') formats.</param>
        /// <returns>A new <see cref="TierFieldConfiguration"/></returns>
        public static TierFieldConfiguration SetFormat(string fieldName, Func<string> getFormat, bool useApplicationLanguage = false)
        {
            return SetFormat(fieldName, getFormat, getFormat, useApplicationLanguage);
        }


        /// <summary>
        /// Creates a format configuration for the application string with the application language.
        /// </summary>
        /// <param name="fieldName">The name of the field for checking names already used by other records.</param>
        /// <param name="getFormat">Gets either Tilde ('~Repeater #~') or No Tilde ('Repeater #') formats.</param>
        /// <param name="getAbbreviatedFormat">Gets the abbreviated format.</param>
        /// <returns>A new <see cref="TierFieldConfiguration"/></returns>
        public static TierFieldConfiguration SetFormat(string fieldName, Func<string> getFormat, Func<string> getAbbreviatedFormat, bool useApplicationLanguage = false)
        {
            // A null or empty field name selects Format. Any other name selects FormatFieldBased
            // and is kept for checking names used by other records.
            return new TierFieldConfiguration
            {
                GenerateValue = string.IsNullOrEmpty(fieldName) ? GenerateValueType.Format : GenerateValueType.FormatFieldBased,
                GenerateValueFieldName = fieldName,
                GenerateValueFormat = getFormat,
                GenerateValueFormatAbbreviated = getAbbreviatedFormat,
                UseApplicationLanguage = useApplicationLanguage
            };
        }

        /// <summary>
        /// Gets whether the field should be generated, and the mechanism for generating the value.
        /// </summary>
        public GenerateValueType GenerateValue { get; set; }

        /// <summary>
        /// Gets whether the field should not be generated, and the value not to use.
        /// </summary>
        public int ValueToDisallow { get; set; }

        /// <summary>
        /// Gets the fieldname, for use in determining a matching value.
        /// </summary>
        /// <seealso cref="GenerateValueType.FormatFieldBased"/>
        public string GenerateValueFieldName { get; set; }

        /// <summary>
        /// Gets the function that returns the format for the value being generated.
        /// </summary>
        public Func<string> GenerateValueFormat { get; set; }


        /// <summary>
        /// Gets the function that returns the format for the abbreviation of the value being generated.
        /// </summary>
        public Func<string> GenerateValueFormatAbbreviated { get; set; }

        /// <summary>
        /// Gets whether to track the tiers that need to be added, are in the process of added, or are being added 
        /// or repeated with this type.
        /// </summary>
        public bool TrackAddInsertRepeat { get; set; }

        /// <summary>
        /// Gets whether to check all other tiers in the Collision when determining the next available value.
        /// </summary>
        public bool AlwaysCheckOtherRecords { get; set; }

        /// <summary>
        /// Gets whether to use application language, which for format determines abbreviation and Tilde ('~') formatting.
        /// </summary>
        public bool UseApplicationLanguage { get; set; }
    }
}
