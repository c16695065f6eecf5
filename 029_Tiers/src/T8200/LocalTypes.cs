using System.Collections.Generic;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Window ids of the menu entry points whose items come from their own mic (see Menu.WriteMenu):
    /// the conventional and trunked main menus, whose items a read puts in those mics.
    /// </summary>
    public enum tMenuEntryPointId
    {
        UIDCHWM_MODE_MENU = uichwm_menuActionId_t.mainMenu_conventional_k,
        UIDCHWM_SYSTEM_STATUS_MENU = uichwm_menuActionId_t.mainMenu_trunked_k,
    }

    /// <summary>
    /// The UI on/off flag of a single in-band tone; the stored field holds 0 for off.
    /// </summary>
    public enum SIBTToneStatus
    {
        Disabled = 0,
        Enabled = 1,
    }

    /// <summary>
    /// Database protocol versions that forwards compatibility steps are registered for, in the
    /// numbering the other steps use (R3_0 is 300).
    /// </summary>
    public enum ProtocolVersion
    {
        R3_0 = 300,
    }

    /// <summary>
    /// The stored values of yes/no flags.
    /// </summary>
    public enum YesNo
    {
        No = 0,
        Yes = 1,
    }

    /// <summary>
    /// The stored values of a channel's HiddenChannel flag; 0 lets the channel be shown.
    /// </summary>
    public enum DisplayControl
    {
        Permitted = 0,
        Hidden = 1,
    }

    /// <summary>
    /// Records of DSDBM_GLOBAL_LIST_POINTER. Each list's pointer is kept in the record numbered one
    /// above its label type, as AlphaLabelUtil writes them.
    /// </summary>
    public enum Pointers
    {
        AddressBookPresetCalls = (int)dsdbm_alphaLabelType_t.DSDBM_ALT_GLOBAL_PRESET + 1,
        PresetCalls = (int)dsdbm_alphaLabelType_t.DSDBM_ALT_ADDRESS_BOOK_ENTRY + 1,
    }

    /// <summary>
    /// Field UIIDs of the head item DSDBM_INTERNAL_OPTIONS_CONTROLS.
    /// </summary>
    internal static class DSDBM_INTERNAL_OPTIONS_CONTROLS
    {
        internal static class ADJUSTABLE_PA
        {
            internal const string UIID = "DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA";
        }
    }

    /// <summary>
    /// Field UIIDs of the head item DSDBM_DIO_OUTPUT_DIGITAL_LINES.
    /// </summary>
    internal static class DSDBM_DIO_OUTPUT_DIGITAL_LINES
    {
        internal static class DIGITAL_OUTPUT_PIN_ID
        {
            internal const string UIID = "DSDBM_DIO_OUTPUT_DIGITAL_LINES_DIGITAL_OUTPUT_PIN_ID";
        }

        internal static class DIGITAL_OUTPUT_LABEL
        {
            internal const string UIID = "DSDBM_DIO_OUTPUT_DIGITAL_LINES_DIGITAL_OUTPUT_LABEL";
        }
    }

    internal static class SequenceExtensions
    {
        /// <summary>
        /// True when every value is at least the one before it.
        /// </summary>
        internal static bool IsSorted(this IEnumerable<int> values)
        {
            bool first = true;
            int previous = 0;
            foreach (int value in values)
            {
                if (!first && value < previous)
                {
                    return false;
                }
                previous = value;
                first = false;
            }
            return true;
        }
    }
}
