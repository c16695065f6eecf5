/*
 * Restriction with a fixed Uiid that succeeds only when the tier's validator accepts the scan
 * groups form, inner groups included, and otherwise fails with a message naming that form.
 */
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
  public class ScanGroupRestriction : Restriction
  {
    public ScanGroupRestriction()
    {
      Uiid = "ScanGroupRestrictions";
    }

    public override ValidationResult ApplyRestriction(ITier tier)
    {
      return tier.Validator.FormValidationByFormName("usrctlScanGroups", FormValidationType.IncludeInnerGroups)
        ? ValidationResult.Success()
        : ValidationResult.Failure(string.Format(Resources.EntryLevelRestrictions_FormValidationFailed, Resources.FormName_usrctlScanGroups));
    }
  }
}
