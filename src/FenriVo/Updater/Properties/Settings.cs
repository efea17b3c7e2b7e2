/*
 * Holds the four proxy settings as per-user values that ApplicationSettingsBase loads and saves by
 * name, all reached through the one shared Default instance.
 */
namespace FenriVo.Updater.Properties {
    
    /// <summary>
    /// The user settings, kept by ApplicationSettingsBase in the user's settings file.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized marks this single instance so that reads and writes from several threads
        /// are locked. Every caller of Default gets this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User scope gives each user their own value, written to the file only when Save is
        /// called. Until a value is saved, the default in the attribute applies: the proxy is off,
        /// and its scheme, host and port are empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Proxy_UseProxy {
            get {
                // The indexer returns an object typed by the property, so the cast unboxes it to
                // bool.
                return ((bool)(this["Proxy_UseProxy"]));
            }
            set {
                this["Proxy_UseProxy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Proxy_Scheme {
            get {
                return ((string)(this["Proxy_Scheme"]));
            }
            set {
                this["Proxy_Scheme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Proxy_Host {
            get {
                return ((string)(this["Proxy_Host"]));
            }
            set {
                this["Proxy_Host"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Proxy_Port {
            get {
                return ((string)(this["Proxy_Port"]));
            }
            set {
                this["Proxy_Port"] = value;
            }
        }
    }
}
