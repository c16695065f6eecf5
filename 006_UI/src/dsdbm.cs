namespace UI
{
    /// <summary>
    /// The UIIDs of the data schema fields that pages built in code name, under readable names.
    /// </summary>
    internal static class dsdbm
    {
        public const string BLE_Auto_Periodic_Report_Interval = "DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL";
        public const string BLE_Average_RSSI = "DSDBM_BLE_AVERAGE_RSSI";
        public const string BLE_Beacon_Interval = "DSDBM_BLE_BEACON_INTERVAL";
        public const string BLE_Beacon_Major = "DSDBM_BLE_BEACON_MAJOR";
        public const string BLE_Beacon_Minor = "DSDBM_BLE_BEACON_MINOR";
        public const string BLE_Beacon_TX_Enabled = "DSDBM_BLE_BEACON_TX_ENABLED";
        public const string BLE_Beacon_Type = "DSDBM_BLE_BEACON_TYPE";
        public const string BLE_Beacon_UUID = "DSDBM_BLE_BEACON_UUID";
        public const string BLE_Deferred_Call = "DSDBM_BLE_DEFERRED_CALL";
        public const string BLE_Floor_Detection = "DSDBM_BLE_FLOOR_DETECTION";
        public const string BLE_Inactivity_Timer = "DSDBM_BLE_INACTIVITY_TIMER";
        public const string BLE_Number_of_Beacons_In_Report = "DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT";
        public const string BLE_Priority_Detection_Debounce = "DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE";
        public const string BLE_Priority_RSSI_Threshold = "DSDBM_BLE_PRIORITY_RSSI_THRESHOLD";
        public const string BLE_Priority_Suppression_Time = "DSDBM_BLE_PRIORITY_SUPPRESSION_TIME";
        public const string BLE_Scan_Interval = "DSDBM_BLE_SCAN_INTERVAL";
        public const string BLE_Scan_Window = "DSDBM_BLE_SCAN_WINDOW";
        public const string BLE_Scanning_Enabled = "DSDBM_BLE_SCANNING_ENABLED";
        public const string BLE_Send_Immediately_If_Priority_beacon = "DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON";
        public const string BLE_Send_On_Emergency = "DSDBM_BLE_SEND_ON_EMERGENCY";
        public const string BLE_Standard_RSSI_Threshold = "DSDBM_BLE_STANDARD_RSSI_THRESHOLD";
        public const string BLE_Supress_AVL = "DSDBM_BLE_SUPRESS_AVL";
        public const string Bluetooth_Append_Serial_Number_To_Radio_Name = "DSDBM_BLUETOOTH_APPEND_SERIAL_NUMBER_TO_RADIO_NAME";
        public const string Bluetooth_Attempt_Auto_Reconnect = "DSDBM_BLUETOOTH_ATTEMPT_AUTO_RECONNECT";
        public const string Bluetooth_Button_Profile_Name = "DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME";
        public const string Bluetooth_Confirm_Before_Connecting = "DSDBM_BLUETOOTH_CONFIRM_BEFORE_CONNECTING";
        public const string Bluetooth_Connectable = "DSDBM_BLUETOOTH_CONNECTABLE";
        public const string Bluetooth_Local_Device_Name = "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME";
        public const string Bluetooth_Local_Device_Name_Virtual = "DSDBM_BLUETOOTH_LOCAL_DEVICE_NAME_VIRTUAL";
        public const string Bluetooth_Power_On_Action = "DSDBM_BLUETOOTH_POWER_ON_ACTION";
        public const string Bluetooth_Speaker_Selection = "DSDBM_BLUETOOTH_SPEAKER_SELECTION";
        public const string Bluetooth_Use_Multi_Device_UI = "DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI";
        public const string Current_Bluetooth_Button_Profile_Record = "DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD";
    }
}
