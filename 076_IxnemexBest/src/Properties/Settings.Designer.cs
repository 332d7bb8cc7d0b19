namespace Ixnemex.Best.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        public Settings() {
        }
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string LanguageCode {
            get {
                return ((string)(this["LanguageCode"]));
            }
            set {
                this["LanguageCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string OpenAndSaveFileFolder {
            get {
                return ((string)(this["OpenAndSaveFileFolder"]));
            }
            set {
                this["OpenAndSaveFileFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MainWindowPlacement {
            get {
                return ((string)(this["MainWindowPlacement"]));
            }
            set {
                this["MainWindowPlacement"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MainWindowMenuBarCollapsed {
            get {
                return ((bool)(this["MainWindowMenuBarCollapsed"]));
            }
            set {
                this["MainWindowMenuBarCollapsed"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Boolean CallUpgrade {
            get {
                return ((global::System.Boolean)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Boolean AutoLookForNewVersion {
            get {
                return ((global::System.Boolean)(this["AutoLookForNewVersion"]));
            }
            set {
                this["AutoLookForNewVersion"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SI")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::Ixnemex.Best.Properties.UnitSystemSetting UnitSystem {
            get {
                return ((global::Ixnemex.Best.Properties.UnitSystemSetting)(this["UnitSystem"]));
            }
            set {
                this["UnitSystem"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UNIT_C")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string CustomTemperatureUnit {
            get {
                return ((string)(this["CustomTemperatureUnit"]));
            }
            set {
                this["CustomTemperatureUnit"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UNIT_BAR")]
        public string CustomPressureUnit {
            get {
                return ((string)(this["CustomPressureUnit"]));
            }
            set {
                this["CustomPressureUnit"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::Ixnemex.Core.Models.PressureRelationType PressureRelationType {
            get {
                return ((global::Ixnemex.Core.Models.PressureRelationType)(this["PressureRelationType"]));
            }
            set {
                this["PressureRelationType"] = value;
            }
        }
    }
}
