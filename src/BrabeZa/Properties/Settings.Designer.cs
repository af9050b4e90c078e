namespace BrabeZa.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int radioButtonSelectIndex {
            get {
                return ((int)(this["radioButtonSelectIndex"]));
            }
            set {
                this["radioButtonSelectIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int tabControlMainSelectIndex {
            get {
                return ((int)(this["tabControlMainSelectIndex"]));
            }
            set {
                this["tabControlMainSelectIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int tabControlSelectIndex {
            get {
                return ((int)(this["tabControlSelectIndex"]));
            }
            set {
                this["tabControlSelectIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int domainUpDownSelectedIndex {
            get {
                return ((int)(this["domainUpDownSelectedIndex"]));
            }
            set {
                this["domainUpDownSelectedIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MainFormMyLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainFormMyLocation"]));
            }
            set {
                this["MainFormMyLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bToolStripMenuItemコメントの有無 {
            get {
                return ((bool)(this["bToolStripMenuItemコメントの有無"]));
            }
            set {
                this["bToolStripMenuItemコメントの有無"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("780, 502")]
        public global::System.Drawing.Size MainFormMyClientSize {
            get {
                return ((global::System.Drawing.Size)(this["MainFormMyClientSize"]));
            }
            set {
                this["MainFormMyClientSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("296, 296")]
        public global::System.Drawing.Size ListBoxMySize {
            get {
                return ((global::System.Drawing.Size)(this["ListBoxMySize"]));
            }
            set {
                this["ListBoxMySize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyPreviewSize100Checked {
            get {
                return ((bool)(this["MyPreviewSize100Checked"]));
            }
            set {
                this["MyPreviewSize100Checked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyPreviewSize125Checked {
            get {
                return ((bool)(this["MyPreviewSize125Checked"]));
            }
            set {
                this["MyPreviewSize125Checked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyPreviewSize75Checked {
            get {
                return ((bool)(this["MyPreviewSize75Checked"]));
            }
            set {
                this["MyPreviewSize75Checked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyPreviewSizeAutoChecked {
            get {
                return ((bool)(this["MyPreviewSizeAutoChecked"]));
            }
            set {
                this["MyPreviewSizeAutoChecked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size MyPreviewDialogSize {
            get {
                return ((global::System.Drawing.Size)(this["MyPreviewDialogSize"]));
            }
            set {
                this["MyPreviewDialogSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MyPreviewDialogLocation {
            get {
                return ((global::System.Drawing.Point)(this["MyPreviewDialogLocation"]));
            }
            set {
                this["MyPreviewDialogLocation"] = value;
            }
        }
    }
}
