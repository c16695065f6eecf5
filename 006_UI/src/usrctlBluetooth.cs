/*
 * Builds the Bluetooth settings page from the base class's layout helpers, each field bound to a
 * dsdbm data item. It creates four tabs: general options, wireless button profiles, beacon
 * broadcasting and indoor location with BLE scanning. The last one is removed again on a P25 tier.
 */
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using UI;
using UI.Dynamic;
using UI.XpaGrid;
using Types;
using XpaCore;

namespace UI
{
    internal class usrctlBluetooth : XpaUserControlBaseDynamic
    {
        public usrctlBluetooth()
        {
        }

        /// <summary>
        /// Fixed size of this settings control, 505 by 272.
        /// </summary>
        protected override System.Drawing.Size GetSize()
        {
            return new System.Drawing.Size(505, 272);
        }

        protected override void SetupControls()
        {
            // Read once at the start and used only for the P25 check at the end.
            var tierType = ProjectGlobals.TransformerInterface.TierType;

            // Two group boxes share a flow layout: common behaviour options, then the device name
            // fields. The second group's caption is the label of the virtual name field, which is
            // also shown as the group's last text box, with its own flag arguments.
            TabPage commonTab = TabPage(Resources.General,
                FlowLayout(new Padding(5, 4, 6, 0), 0.4, 490,
                        GroupBox(Resources.FormName_Common,
                            ComboBox(dsdbm.Bluetooth_Power_On_Action),
                            CheckBox(dsdbm.Bluetooth_Use_Multi_Device_UI),
                            CheckBox(dsdbm.Bluetooth_Confirm_Before_Connecting),
                            CheckBox(dsdbm.Bluetooth_Attempt_Auto_Reconnect),
                            ComboBox(dsdbm.Bluetooth_Speaker_Selection),
                            CheckBox(dsdbm.Bluetooth_Connectable)),
                        GroupBox(GetFieldLabel(dsdbm.Bluetooth_Local_Device_Name_Virtual),
                            TextBox(dsdbm.Bluetooth_Local_Device_Name),
                            CheckBox(dsdbm.Bluetooth_Append_Serial_Number_To_Radio_Name),
                            TextBox(dsdbm.Bluetooth_Local_Device_Name_Virtual, false, true, false))));

            // The profiles grid produces navigatorField as an out value. That field is then passed
            // to the configuration grid and to the Navigator, linking the three, so the profiles
            // grid has to be built first.
            TabPage tabWirelessMicro = TabPage(
                GetItemDescription(dsdbm_items_main.Bluetooth_Profiles),
                SplitHorizontal(100,
                    SplitVertical(40,
                        Grid("WirelessButtonProfiles", 215, out fldGridField navigatorField, null, false, false, false, false,
                            new GridField{ FieldType = GridFieldType.Text, Uiid = "DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME" },
                            new GridField{ FieldType = GridFieldType.Text, Uiid = "DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER" }
                        ),
                        Grid("WirelessButtonConfiguration", 215, navigatorField, true, true, false, true,
                            new GridField{ FieldType = GridFieldType.Text, Uiid = "DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL" },
                            new GridField{ FieldType = GridFieldType.Text, Uiid = "DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND" },
                            new GridField{ FieldType = GridFieldType.Combo, Uiid = "DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT" },
                            new GridField{ FieldType = GridFieldType.Combo, Uiid = "DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY" })),
                    Navigator(navigatorField, dsdbm.Bluetooth_Button_Profile_Name, dsdbm.Current_Bluetooth_Button_Profile_Record, true, true, false, 1)));


            // The left side holds the scan and reporting settings, and the right side the grid of
            // UUIDs to scan. Its description column is given Width 2000.
            TabPage tabBluetoothBLE = TabPage(Resources.IndoorLocation,
                SplitVertical(40,
                    FlowLayout(new Padding(5, 4, 6, 0), 0.7, 380,

                         GroupBox("Scan settings",
                             CheckBox(dsdbm.BLE_Scanning_Enabled),
                             ComboBox(dsdbm.BLE_Beacon_Type),
                             TextBox(dsdbm.BLE_Scan_Interval),
                             TextBox(dsdbm.BLE_Scan_Window),
                             TextBox(dsdbm.BLE_Inactivity_Timer),
                             CheckBox(dsdbm.BLE_Average_RSSI),
                             TextBox(dsdbm.BLE_Standard_RSSI_Threshold),
                             TextBox(dsdbm.BLE_Priority_RSSI_Threshold),

                             CheckBox(dsdbm.BLE_Floor_Detection),
                             TextBox(dsdbm.BLE_Priority_Detection_Debounce)),

                         GroupBox("Reporting",
                              TextBox(dsdbm.BLE_Auto_Periodic_Report_Interval),
                              TextBox(dsdbm.BLE_Number_of_Beacons_In_Report),
                              CheckBox(dsdbm.BLE_Supress_AVL),
                              CheckBox(dsdbm.BLE_Send_On_Emergency),
                              CheckBox(dsdbm.BLE_Deferred_Call),
                              CheckBox(dsdbm.BLE_Send_Immediately_If_Priority_beacon),
                              TextBox(dsdbm.BLE_Priority_Suppression_Time))),

                    Grid("BleUuidScanList", 215, null, true, true, false, true, 
                    new GridField { FieldType = GridFieldType.Text, Uiid = "DSDBM_BLE_SCAN_DESCRIPTION", Width = 2000 },
                    new GridField { FieldType = GridFieldType.Text, Uiid = "DSDBM_BLE_SCAN_UUID" })));


            // A single flow layout with the beacon transmit switch and its UUID, major, minor and
            // interval values.
            TabPage tabBluetoothBeaconBroadcasting = TabPage(Resources.BeaconBroadcast,
                FlowLayout(new Padding(6, 21, 6, 0), 0.4, 490,
                         CheckBox(dsdbm.BLE_Beacon_TX_Enabled),
                         TextBox(dsdbm.BLE_Beacon_UUID),
                         TextBox(dsdbm.BLE_Beacon_Major),
                         TextBox(dsdbm.BLE_Beacon_Minor),
                         TextBox(dsdbm.BLE_Beacon_Interval)));

            // The tabs appear in this order, so indoor location comes last even though it is built
            // before beacon broadcasting.
            AddTabs(commonTab, tabWirelessMicro, tabBluetoothBeaconBroadcasting, tabBluetoothBLE);

            // The indoor location tab is built and added on every tier and is only taken out here.
            if (TierTypeProperties.IsP25(tierType))
            {
                // P25 tier does not support indoor location.
                RemoveTab(tabBluetoothBLE);            
            }
        }
    }
}
