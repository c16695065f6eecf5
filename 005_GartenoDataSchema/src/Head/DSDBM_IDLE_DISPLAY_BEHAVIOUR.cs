/*
 * Binds the idle-display settings group to a database partition. The constructor resolves thirteen
 * named field handles after the base constructor has taken the partition, and keeps them in
 * readonly fields. The row class turns each handle into a typed property for one record.
 * Enum-typed properties cast the stored integer on read and back to int on write, while the three
 * Int32 properties pass the number through unchanged. Rows hold no values of their own, so every
 * get and set goes straight to the parent's field at RecordNumber.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_IDLE_DISPLAY_BEHAVIOUR : DataSchemaItem<DSDBM_IDLE_DISPLAY_BEHAVIOURRow>
    {
        /// <summary>
        /// Each public handle is bound once in the constructor and shared by every row object of
        /// this item, because rows reach it only through Parent.
        /// </summary>
        public readonly IDbField DSDBM_CONV_QUICK_ACCESS_MENU;
        public readonly IDbField DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE;
        public readonly IDbField DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE;
        public readonly IDbField DSDBM_CONV_RSSI_DISPLAY_IN_IDLE;
        public readonly IDbField DSDBM_CONV_LSK_ACCESS_MENU;
        public readonly IDbField DSDBM_APCO_RSK_ACCESS_MENU;
        public readonly IDbField DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY;
        public readonly IDbField DSDBM_HIDE_ICONS_DURATION;
        public readonly IDbField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        public readonly IDbField DSDBM_IDLE_DISPLAY_CALL_QUEUE;
        public readonly IDbField DSDBM_DISPLAY_LAST_DIALLED_CALL;
        public readonly IDbField DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME;
        public readonly IDbField DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME;

        /// <summary>
        /// GetField runs only after the base constructor has received the partition, and each
        /// string must match the stored field name exactly, since the handle is looked up by that
        /// name alone.
        /// </summary>
        public DSDBM_IDLE_DISPLAY_BEHAVIOUR(IDbPartition partition)
            : base(83, partition)
        {
            // Because the handles are readonly, this constructor is the only place they can be
            // set, so a new field needs both a declaration above and a GetField call here.
            DSDBM_CONV_QUICK_ACCESS_MENU = GetField("DSDBM_CONV_QUICK_ACCESS_MENU");
            DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE = GetField("DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE");
            DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE = GetField("DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE");
            DSDBM_CONV_RSSI_DISPLAY_IN_IDLE = GetField("DSDBM_CONV_RSSI_DISPLAY_IN_IDLE");
            DSDBM_CONV_LSK_ACCESS_MENU = GetField("DSDBM_CONV_LSK_ACCESS_MENU");
            DSDBM_APCO_RSK_ACCESS_MENU = GetField("DSDBM_APCO_RSK_ACCESS_MENU");
            DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY = GetField("DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY");
            DSDBM_HIDE_ICONS_DURATION = GetField("DSDBM_HIDE_ICONS_DURATION");
            DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = GetField("DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE");
            DSDBM_IDLE_DISPLAY_CALL_QUEUE = GetField("DSDBM_IDLE_DISPLAY_CALL_QUEUE");
            DSDBM_DISPLAY_LAST_DIALLED_CALL = GetField("DSDBM_DISPLAY_LAST_DIALLED_CALL");
            DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME = GetField("DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME");
            DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME = GetField("DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME");
        }
    }

    public class DSDBM_IDLE_DISPLAY_BEHAVIOURRow : Row<DSDBM_IDLE_DISPLAY_BEHAVIOUR>
    {
        /// <summary>
        /// The setter stores the enum's underlying number via the int cast; the getter casts it
        /// back without checking for a defined member, so an unexpected stored number surfaces as
        /// an undeclared enum value.
        /// </summary>
        public uichwm_convQuickAccessMenu_t DSDBM_CONV_QUICK_ACCESS_MENU { get => (uichwm_convQuickAccessMenu_t)Parent.DSDBM_CONV_QUICK_ACCESS_MENU.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_QUICK_ACCESS_MENU.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Several switches below share dsdbm_enable_t, so they accept the same set of values and
        /// can be copied between one another without conversion.
        /// </summary>
        public dsdbm_enable_t DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE { get => (dsdbm_enable_t)Parent.DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE { get => (dsdbm_enable_t)Parent.DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_CONV_RSSI_DISPLAY_IN_IDLE { get => (dsdbm_enable_t)Parent.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichwm_convLskAccessMenu_t DSDBM_CONV_LSK_ACCESS_MENU { get => (uichwm_convLskAccessMenu_t)Parent.DSDBM_CONV_LSK_ACCESS_MENU.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_LSK_ACCESS_MENU.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichwm_apcoRskAccessMenu_t DSDBM_APCO_RSK_ACCESS_MENU { get => (uichwm_apcoRskAccessMenu_t)Parent.DSDBM_APCO_RSK_ACCESS_MENU.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_APCO_RSK_ACCESS_MENU.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY { get => (dsdbm_enable_t)Parent.DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CONV_CAPTURED_CHANNEL_GROUP_LABEL_DISPLAY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Plain Int32 settings need no cast in either direction, so any int, including zero or a
        /// negative number, passes through unchecked; this class enforces no range.
        /// </summary>
        public Int32 DSDBM_HIDE_ICONS_DURATION { get => Parent.DSDBM_HIDE_ICONS_DURATION.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_HIDE_ICONS_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE { get => (dsdbm_enable_t)Parent.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public dsdbm_enable_t DSDBM_IDLE_DISPLAY_CALL_QUEUE { get => (dsdbm_enable_t)Parent.DSDBM_IDLE_DISPLAY_CALL_QUEUE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_IDLE_DISPLAY_CALL_QUEUE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// This setting has its own enum type, while the two time settings after it are raw
        /// integers whose unit this code does not fix.
        /// </summary>
        public dsdbm_displayLastDialledCall_t DSDBM_DISPLAY_LAST_DIALLED_CALL { get => (dsdbm_displayLastDialledCall_t)Parent.DSDBM_DISPLAY_LAST_DIALLED_CALL.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_DISPLAY_LAST_DIALLED_CALL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public Int32 DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME { get => Parent.DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        public Int32 DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME { get => Parent.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.set_ValueLongUnsafe(RecordNumber, value); }
    }
}
