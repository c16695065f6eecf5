namespace UI.Properties
{
    /// <summary>
    /// The program's user settings (saved per user). The transformer asks for some of them by name
    /// through its RequestSetting event, answered from PropertyValues.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CommPort
        {
            get
            {
                return ((string)(this["CommPort"]));
            }
            set
            {
                this["CommPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Helpfile
        {
            get
            {
                return ((string)(this["Helpfile"]));
            }
            set
            {
                this["Helpfile"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SfeDirectory
        {
            get
            {
                return ((string)(this["SfeDirectory"]));
            }
            set
            {
                this["SfeDirectory"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataDirectory
        {
            get
            {
                return ((string)(this["DataDirectory"]));
            }
            set
            {
                this["DataDirectory"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GeneratedFilesDirectory
        {
            get
            {
                return ((string)(this["GeneratedFilesDirectory"]));
            }
            set
            {
                this["GeneratedFilesDirectory"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection RecentFilePaths
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["RecentFilePaths"]));
            }
            set
            {
                this["RecentFilePaths"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GeneralDialogs
        {
            get
            {
                return ((bool)(this["GeneralDialogs"]));
            }
            set
            {
                this["GeneralDialogs"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisplayReadWriteProtection
        {
            get
            {
                return ((bool)(this["DisplayReadWriteProtection"]));
            }
            set
            {
                this["DisplayReadWriteProtection"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SafeBaudRate
        {
            get
            {
                return ((bool)(this["SafeBaudRate"]));
            }
            set
            {
                this["SafeBaudRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int SafeBaudRateValue
        {
            get
            {
                return ((int)(this["SafeBaudRateValue"]));
            }
            set
            {
                this["SafeBaudRateValue"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ISOLanguage
        {
            get
            {
                return ((string)(this["ISOLanguage"]));
            }
            set
            {
                this["ISOLanguage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StartupPosition
        {
            get
            {
                return ((int)(this["StartupPosition"]));
            }
            set
            {
                this["StartupPosition"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SysKeyFilesDir
        {
            get
            {
                return ((string)(this["SysKeyFilesDir"]));
            }
            set
            {
                this["SysKeyFilesDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomVASearchDir
        {
            get
            {
                return ((string)(this["CustomVASearchDir"]));
            }
            set
            {
                this["CustomVASearchDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowDemoTrunkedProfiles
        {
            get
            {
                return ((bool)(this["AllowDemoTrunkedProfiles"]));
            }
            set
            {
                this["AllowDemoTrunkedProfiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowReadWriteKeyPrompt
        {
            get
            {
                return ((bool)(this["AllowReadWriteKeyPrompt"]));
            }
            set
            {
                this["AllowReadWriteKeyPrompt"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlyProgramProtectedRadios
        {
            get
            {
                return ((bool)(this["OnlyProgramProtectedRadios"]));
            }
            set
            {
                this["OnlyProgramProtectedRadios"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WarnIfKeyIsNearExpiryOrLowOnRemaining
        {
            get
            {
                return ((bool)(this["WarnIfKeyIsNearExpiryOrLowOnRemaining"]));
            }
            set
            {
                this["WarnIfKeyIsNearExpiryOrLowOnRemaining"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TryRapReset
        {
            get
            {
                return ((bool)(this["TryRapReset"]));
            }
            set
            {
                this["TryRapReset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FactoryLevel
        {
            get
            {
                return ((int)(this["FactoryLevel"]));
            }
            set
            {
                this["FactoryLevel"] = value;
            }
        }
    }
}
