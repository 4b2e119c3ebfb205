/*
 * Holds the two web-service URLs as read-only, application-scoped settings reached through one
 * shared instance. Each getter looks its value up by name in the ApplicationSettingsBase store,
 * which yields the DefaultSettingValue when the host's config gives none.
 */
namespace DorsaRia.Properties {
    
    
    /// <summary>
    /// Application-scoped web-service URLs. The defaults point at this machine, where the
    /// data platform's stand-in (stubs/DataPlatform) listens; a host program's .config sets them
    /// elsewhere under applicationSettings/DorsaRia.Properties.Settings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once per process, and Synchronized wraps it so that the same instance can be read
        /// from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8086/DataWebService")]
        public string DorsaRia_WebReference_DataWebServiceImplService {
            get {
                // The indexer key must equal the property's name, because ApplicationSettingsBase
                // finds the setting by that name; renaming only one of them breaks the lookup.
                return ((string)(this["DorsaRia_WebReference_DataWebServiceImplService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8086/dataWebService.asmx")]
        public string DorsaRia_WebReferenceTest_dataWebService {
            get {
                return ((string)(this["DorsaRia_WebReferenceTest_dataWebService"]));
            }
        }
    }
}
