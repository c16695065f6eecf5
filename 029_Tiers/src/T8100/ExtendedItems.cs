using Garteno.DataSchema;

namespace Tiers.T8100
{
    /// <summary>
    /// The item groups of the T8100 programmable IO and personality pages, by the names the tier
    /// gives them; each is the item number of the data schema item holding those fields.
    /// </summary>
    internal enum ExtendedItems
    {
        /// <summary>The digital IO pins as edited (Pin, Label, Direction, Action, ...).</summary>
        enum_ProgrammableIO_enum_Label = dsdbm_items_main.DSDBM_DIGITAL_IO_ENTRIES,
        /// <summary>The programmed digital inputs.</summary>
        enum_PioDigitalIO = dsdbm_items_main.DSDBM_PROG_DIG_IO,
        /// <summary>The programmed digital outputs.</summary>
        enum_PioCfgDigitalIO = dsdbm_items_main.DSDBM_PROG_DIG_OUT,
        /// <summary>The BCD line lookup (ReverseBCDLookup).</summary>
        enum_ProgIOReverseLookup = dsdbm_items_main.DSDBM_BCD_LINE_ID,
        /// <summary>
        /// The microphone gain levels (MaxAudioLevel, MaxAudio1, MaxAudio2). The shipped schema has
        /// no such item, so this number names none of its items.
        /// </summary>
        enum_Radio_enum_Options_Gain = -1,
        /// <summary>
        /// The IP settings that hold the RTS and CTS control pins. The shipped schema has no such
        /// item, so this number names none of its items.
        /// </summary>
        enum_TYTIPSettings = -2
    }

    /// <summary>Values of a channel's IsBirdieChannel flag.</summary>
    internal static class DataBackend
    {
        internal enum BackendBirdieStatus
        {
            NotBirdieChannel = 0,
            BirdieChannel = 1
        }
    }

    /// <summary>Active state of a digital input; an unassigned pin has none.</summary>
    internal enum gpio_activation_t
    {
        NOT_ASSIGNED = iogpio_polarity_t.IOGPIO_POLARITY_UNASSIGNED
    }

    /// <summary>Action of a digital input on activation or deactivation.</summary>
    internal enum uiprio_inputTriggerEvents_t
    {
        ui_io_in_evt_undefined = uiprio_inputTriggeredActions_t.UIPRIO_NO_ACTION
    }

    /// <summary>Debounce time of a digital input; an unassigned pin has none (0 ms).</summary>
    internal enum gpio_debounce_t
    {
        NONE = 0
    }

    /// <summary>The pin a digital input is mirrored to; 0 is no pin (see GetDigitalIOPinId).</summary>
    internal enum pio_list_gpio_e
    {
        GPIO_None = 0
    }
}
