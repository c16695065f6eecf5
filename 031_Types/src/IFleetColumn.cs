/*
 * Declares one fleet column: its name, flags, type and mappings, with add, remove and has checks
 * on those mappings, validation against a tier, and conversion to XML and to and from strings.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Types
{
    public interface IFleetColumn
    {
        string Name { get; set; }
        bool IsUsed { get; set; }
        bool IsEditableInClient { get; set; }
        bool IsDisplayedInClient { get; set; }
        bool IsSearchable { get; set; }
        FleetColumnType Type { get; set; }
        IEnumerable<IFleetMapping> Mappings { get; }
        bool IsMissing { get; set; }

        XElement ToXml();

        void AddMapping(IFleetMapping mapping);
        void RemoveMapping(IFleetMapping mapping);
        bool HasMapping(IFleetMapping mapping);

        Garteno.Utilities.ValidationResult Validate();
        Garteno.Utilities.ValidationResult ValidateAllMappedFieldsAreEnabled(ITier currentTier);

        void FromObfuscatedString(string columnString);

        /// <summary>
        /// Every class inherits ToString from object, so this member is satisfied without any extra
        /// code; FromString takes a column string.
        /// </summary>
        string ToString();
        void FromString(string columnString);
        bool IsSerialNumberMapping(IFleetMapping mapping);

        void ChangeTier(ITier newTier);
    }
}
