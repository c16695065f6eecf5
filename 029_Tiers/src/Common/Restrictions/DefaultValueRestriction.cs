/*
 * Narrows a field's valid values to that field's own default value, so the default is the only
 * value the restriction accepts. Its success message reports that the value was updated to the
 * default.
 */
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.Restrictions
{
    public class DefaultValueRestriction : ValueRestriction
    {
        public DefaultValueRestriction(string uiid)
            : this(uiid, null, false)
        { }

        public DefaultValueRestriction(string uiid, bool silentSet)
            : this(uiid, string.Empty, silentSet)
        { }

        public DefaultValueRestriction(string uiid, string category)
            : this(uiid, category, false)
        { }

        public DefaultValueRestriction(string uiid, string category, bool silentSet)
            : base(uiid, category, silentSet)
        {
            // The one-element array is the whole valid list. The provider and index are ignored,
            // so every record of the field shares the same single value.
            GetValidValuesFunc = (provider, field, index) => new[] { field.DefaultValue };
        }

        protected override string SuccessMessage
        {
            get { return Resources.EntryLevelRestrictions_ValueUpdatedToDefault; }
        }
    }
}
