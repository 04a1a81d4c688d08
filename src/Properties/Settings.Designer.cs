namespace Fragenlernsoftware.FragenControls.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }




        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public int CtrlFrageUebers_LvColumnStatus {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnStatus"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int CtrlFrageUebers_LvColumnNr {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnNr"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnNr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int CtrlFrageUebers_LvColumnThema {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnThema"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnThema"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int CtrlFrageUebers_LvColumnFrage {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnFrage"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnFrage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("124")]
        public int CtrlFrageUebers_LvColumnStand {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnStand"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnStand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("290")]
        public int CtrlFrageUebers_LvColumnMusterLoesung {
            get {
                return ((int)(this["CtrlFrageUebers_LvColumnMusterLoesung"]));
            }
            set {
                this["CtrlFrageUebers_LvColumnMusterLoesung"] = value;
            }
        }


        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36")]
        public int CtrlSuchAusgabe_LvColumnStatus {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnStatus"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int CtrlSuchAusgabe_LvColumnNr {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnNr"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnNr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int CtrlSuchAusgabe_LvColumnThema {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnThema"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnThema"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("312")]
        public int CtrlSuchAusgabe_LvColumnFrage {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnFrage"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnFrage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int CtrlSuchAusgabe_LvColumnDeutsch {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnDeutsch"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnDeutsch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int CtrlSuchAusgabe_LvColumnEnglish {
            get {
                return ((int)(this["CtrlSuchAusgabe_LvColumnEnglish"]));
            }
            set {
                this["CtrlSuchAusgabe_LvColumnEnglish"] = value;
            }
        }


        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size WinBilderVorschau_Size {
            get {
                return ((global::System.Drawing.Size)(this["WinBilderVorschau_Size"]));
            }
            set {
                this["WinBilderVorschau_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string WinBilderVorschau_WindowState {
            get {
                return ((string)(this["WinBilderVorschau_WindowState"]));
            }
            set {
                this["WinBilderVorschau_WindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point WinBilderVorschau_Location {
            get {
                return ((global::System.Drawing.Point)(this["WinBilderVorschau_Location"]));
            }
            set {
                this["WinBilderVorschau_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public double WinBilderVorschau_SliderValue {
            get {
                return ((double)(this["WinBilderVorschau_SliderValue"]));
            }
            set {
                this["WinBilderVorschau_SliderValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point WinBilderVorschau_PicturePoint {
            get {
                return ((global::System.Drawing.Point)(this["WinBilderVorschau_PicturePoint"]));
            }
            set {
                this["WinBilderVorschau_PicturePoint"] = value;
            }
        }
    }
}
