/*
 * Keeps restrictions in three groups (common, mobile, portable), each split into field
 * restrictions, combo restrictions and form names, and answers queries for one device kind chosen
 * by the isMobile flag. Common entries apply to both device kinds, while the flag picks either the
 * mobile or the portable group. Field and combo entries are keyed by upper-cased Uiid and every
 * lookup upper-cases its query, so matching ignores case. Subclasses fill the set through the
 * protected Add methods, usually from their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
  public class RestrictionSet
  {
    /// <summary>
    /// Field restrictions, checked by IsRestrictedField and listed after the combo entries by
    /// GetAllRestrictions.
    /// </summary>
    private readonly IDictionary<string, Restriction> _commonRestrictions;
    private readonly IDictionary<string, Restriction> _mobileRestrictions;
    private readonly IDictionary<string, Restriction> _portableRestrictions;

    /// <summary>
    /// Combo restrictions, found through GetComboRestriction and listed first by
    /// GetAllRestrictions, but never checked by IsRestrictedField.
    /// </summary>
    private readonly IDictionary<string, Restriction> _commonComboRestrictions;
    private readonly IDictionary<string, Restriction> _mobileComboRestrictions;
    private readonly IDictionary<string, Restriction> _portableComboRestrictions;

    /// <summary>
    /// Form names are kept as plain lists, so duplicates are allowed and their case is not changed.
    /// </summary>
    private readonly List<string> _commonFormRestrictions;
    private readonly List<string> _mobileFormRestrictions;
    private readonly List<string> _portableFormRestrictions;

    /// <summary>
    /// The dictionaries are stored by reference and their keys are not upper-cased here, while
    /// lookups upper-case the query, so callers must supply upper-case keys for entries to be
    /// found.
    /// </summary>
    internal RestrictionSet(IDictionary<string, Restriction> commonRestrictions, 
                            IDictionary<string, Restriction> mobileRestrictions, 
                            IDictionary<string, Restriction> portableRestrictions,
                            IDictionary<string, Restriction> commonComboRestrictions, 
                            IDictionary<string, Restriction> mobileComboRestrictions, 
                            IDictionary<string, Restriction> portableComboRestrictions,
                            IEnumerable<string> commonFormRestrictions,
                            IEnumerable<string> mobileFormRestrictions,
                            IEnumerable<string> portableFormRestrictions)
    {
      _commonRestrictions = commonRestrictions;
      _mobileRestrictions = mobileRestrictions;
      _portableRestrictions = portableRestrictions;

      _commonComboRestrictions = commonComboRestrictions;
      _mobileComboRestrictions = mobileComboRestrictions;
      _portableComboRestrictions = portableComboRestrictions;

      _commonFormRestrictions = commonFormRestrictions.ToList();
      _mobileFormRestrictions = mobileFormRestrictions.ToList();
      _portableFormRestrictions = portableFormRestrictions.ToList();
    }

    public RestrictionSet()
    {
      _commonRestrictions = new Dictionary<string, Restriction>();
      _mobileRestrictions = new Dictionary<string, Restriction>();
      _portableRestrictions = new Dictionary<string, Restriction>();

      _commonComboRestrictions = new Dictionary<string, Restriction>();
      _mobileComboRestrictions = new Dictionary<string, Restriction>();
      _portableComboRestrictions = new Dictionary<string, Restriction>();

      _commonFormRestrictions = new List<string>();
      _mobileFormRestrictions = new List<string>();
      _portableFormRestrictions = new List<string>();
    }

    protected void AddCommonRestriction(Restriction restriction)
    {
      // The upper-cased key makes lookups ignore case; with the default constructor's Dictionary,
      // adding a Uiid already in this group, in any case, throws ArgumentException.
      _commonRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddMobileRestriction(Restriction restriction)
    {
      _mobileRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddPortableRestriction(Restriction restriction)
    {
      _portableRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddCommonComboRestriction(Restriction restriction)
    {
      _commonComboRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddMobileComboRestriction(Restriction restriction)
    {
      _mobileComboRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddPortableComboRestriction(Restriction restriction)
    {
      _portableComboRestrictions.Add(restriction.Uiid.ToUpperInvariant(), restriction);
    }

    protected void AddCommonFormRestriction(string formName)
    {
      _commonFormRestrictions.Add(formName);
    }

    protected void AddMobileFormRestriction(string formName)
    {
      _mobileFormRestrictions.Add(formName);
    }

    protected void AddPortableFormRestriction(string formName)
    {
      _portableFormRestrictions.Add(formName);
    }

    /// <summary>
    /// Combo restrictions come first, then field restrictions, each as common entries followed by
    /// mobile or portable ones; Concat is lazy, so the groups are read only when the result is
    /// enumerated.
    /// </summary>
    internal virtual IEnumerable<Restriction> GetAllRestrictions(bool isMobile)
    {
      return GetRestrictions(isMobile, _commonComboRestrictions.Values, _mobileComboRestrictions.Values, _portableComboRestrictions.Values)
        .Concat(GetRestrictions(isMobile, _commonRestrictions.Values, _mobileRestrictions.Values, _portableRestrictions.Values));
    }

    internal IEnumerable<string> GetFormRestrictions(bool isMobile)
    {
      return GetRestrictions(isMobile, _commonFormRestrictions, _mobileFormRestrictions, _portableFormRestrictions);
    }

    /// <summary>
    /// With isMobile true the result is common then mobile; with false it is common then portable.
    /// </summary>
    private IEnumerable<T> GetRestrictions<T>(bool isMobile, IEnumerable<T> common, IEnumerable<T> mobile, IEnumerable<T> portable)
    {
      return common.Concat(isMobile ? mobile : portable);
    }

    /// <summary>
    /// Common is checked first, so a Uiid held in both common and mobile returns the common entry;
    /// null means no group for this device kind has it.
    /// </summary>
    internal Restriction GetComboRestriction(bool isMobile, string uiid)
    {
      var upperUiid = uiid.ToUpperInvariant();
      Restriction restriction;

      if (_commonComboRestrictions.TryGetValue(upperUiid, out restriction))
        return restriction;

      if (isMobile && _mobileComboRestrictions.TryGetValue(upperUiid, out restriction))
        return restriction;

      if (!isMobile && _portableComboRestrictions.TryGetValue(upperUiid, out restriction))
        return restriction;

      return null;
    }

    /// <summary>
    /// True only when a field restriction with this Uiid exists for the device kind and has
    /// LockField set; a match with LockField false does not count.
    /// </summary>
    public virtual bool IsRestrictedField(bool isMobile, string uiid)
    {
      var testItem = uiid.ToUpperInvariant();
      return CheckForLockedRestriction(_commonRestrictions, testItem) ||
             (isMobile && CheckForLockedRestriction(_mobileRestrictions, testItem)) ||
             (!isMobile && CheckForLockedRestriction(_portableRestrictions, testItem));
    }

    private bool CheckForLockedRestriction(IDictionary<string, Restriction> restrictions, string itemToTest)
    {
      Restriction restriction;
      return restrictions.TryGetValue(itemToTest, out restriction) && restriction.LockField;
    }

    /// <summary>
    /// The enum member's name serves as the Uiid, so
    /// USRCTL_MENUACTION_7182_DIVERSITY_RECEIVE_OVERRIDE_VIEW matches a field restriction keyed by
    /// that name.
    /// </summary>
    public virtual bool IsMenuRestricted(bool isMobile, uichwm_menuActionId_t menuAction)
    {
      return IsRestrictedField(isMobile, menuAction.ToString());
    }
  }
}
