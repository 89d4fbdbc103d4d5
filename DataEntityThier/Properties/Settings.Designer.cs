namespace DataEntityThier.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ServizioProtocolloDRARARIX2/ServizioProtocollo.svc")]
        public string DataEntityThier_ServizioProtocolloDRARARIX2_ServizioProtocollo {
            get {
                return ((string)(this["DataEntityThier_ServizioProtocolloDRARARIX2_ServizioProtocollo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ServizioWorkFlow/ServizioWorkFlow.svc")]
        public string DataEntityThier_ServizioWorkFlow_ServizioWorkFlow {
            get {
                return ((string)(this["DataEntityThier_ServizioWorkFlow_ServizioWorkFlow"]));
            }
        }
    }
}
