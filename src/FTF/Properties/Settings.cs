/*
 * Keeps the program's per-user options as typed properties over ApplicationSettingsBase's store,
 * which is keyed by property name. Each getter reads its key and casts the value to the property
 * type, and each setter writes it back. A key that was never set yields the text of its
 * DefaultSettingValue attribute, converted to that type. All code shares the single synchronized
 * instance behind Default. Setters change only memory; Save writes the values out, and before the
 * write it raises SettingsSaving, whose handler from the constructor touches every property.
 */
namespace FTF.Properties {
    
    /// <summary>
    /// The user settings, kept by ApplicationSettingsBase in the user's settings file.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once, when the class is first used. Synchronized makes the indexer's gets and sets
        /// thread safe, so code on several threads can share this one instance.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Hands every caller the same instance, so a value set through Default is the one all
        /// later reads see, and one Save on it writes every property together.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Mono writes a setting that was not set since it was loaded as an empty value, so each
        /// one is set to its own value before a save.
        /// </summary>
        public Settings() {
            // Subscribed once per instance in the constructor, so it runs on each Save of that
            // instance; the instance built by the static field gets it like any other.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty p in this.Properties) {
                    // The indexer's get returns the loaded value, or the converted default when
                    // the user's file holds none; the set stores that same value back, so each
                    // property counts as set when the file is written. For example, an untouched
                    // CheckForUpdates reads as true and is saved as true.
                    this[p.Name] = this[p.Name];
                }
            };
        }
        
        /// <summary>
        /// A user with no saved value reads false, since the default text "False" is converted to
        /// bool; once true has been saved, later starts read true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AdminSetupRunOnceDone {
            get {
                // The indexer returns object and this cast unboxes it, which needs the stored
                // value to be a bool, as the converted default and any value given through the
                // setter are.
                return ((bool)(this["AdminSetupRunOnceDone"]));
            }
            set {
                // Changes only the value held in memory; the user's file keeps the old one until
                // Save runs, which FormAccept calls right after setting HideSystemDamageWarning.
                this["AdminSetupRunOnceDone"] = value;
            }
        }
        
        /// <summary>
        /// Starts false, so the start warning shows. FormAccept sets it true only when its form
        /// closes with OK and the checkbox ticked, and saves at once, so the choice lasts to the
        /// next start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HideSystemDamageWarning {
            get {
                return ((bool)(this["HideSystemDamageWarning"]));
            }
            set {
                this["HideSystemDamageWarning"] = value;
            }
        }
        
        /// <summary>
        /// This and the next two Folderise flags default to false, so a user with no saved options
        /// reads all three as off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Folderise_AllowRefolderise {
            get {
                return ((bool)(this["Folderise_AllowRefolderise"]));
            }
            set {
                // The key must spell the property's name exactly, because the indexer finds the
                // value by that name; an unknown name throws SettingsPropertyNotFoundException
                // instead of returning a default.
                this["Folderise_AllowRefolderise"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Folderise_IncludeSubFolders {
            get {
                return ((bool)(this["Folderise_IncludeSubFolders"]));
            }
            set {
                this["Folderise_IncludeSubFolders"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Folderise_MakeFoldersWithoutMovingFiles {
            get {
                return ((bool)(this["Folderise_MakeFoldersWithoutMovingFiles"]));
            }
            set {
                this["Folderise_MakeFoldersWithoutMovingFiles"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true, unlike every other Unfolderise flag in this class, so it reads true
        /// for a user who never changed it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Unfolderise_UseFilter {
            get {
                return ((bool)(this["Unfolderise_UseFilter"]));
            }
            set {
                this["Unfolderise_UseFilter"] = value;
            }
        }
        
        /// <summary>
        /// The _ForApp and _cm forms of each Unfolderise option are separate keys, each saved on
        /// its own, so changing one leaves its twin as it was; both of this pair default to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_DeleteAllEmptyFolders_ForApp {
            get {
                return ((bool)(this["Unfolderise_DeleteAllEmptyFolders_ForApp"]));
            }
            set {
                this["Unfolderise_DeleteAllEmptyFolders_ForApp"] = value;
            }
        }
        
        /// <summary>
        /// Twin of the option above, also false by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_DeleteAllEmptyFolders_cm {
            get {
                return ((bool)(this["Unfolderise_DeleteAllEmptyFolders_cm"]));
            }
            set {
                this["Unfolderise_DeleteAllEmptyFolders_cm"] = value;
            }
        }
        
        /// <summary>
        /// Both DeleteFolder twins default to false and are stored apart, like the pair above.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_DeleteFolder_ForApp {
            get {
                return ((bool)(this["Unfolderise_DeleteFolder_ForApp"]));
            }
            set {
                this["Unfolderise_DeleteFolder_ForApp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_DeleteFolder_cm {
            get {
                return ((bool)(this["Unfolderise_DeleteFolder_cm"]));
            }
            set {
                this["Unfolderise_DeleteFolder_cm"] = value;
            }
        }
        
        /// <summary>
        /// Both IncludeSubFolders twins start false as well.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_IncludeSubFolders_ForApp {
            get {
                return ((bool)(this["Unfolderise_IncludeSubFolders_ForApp"]));
            }
            set {
                this["Unfolderise_IncludeSubFolders_ForApp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Unfolderise_IncludeSubFolders_cm {
            get {
                return ((bool)(this["Unfolderise_IncludeSubFolders_cm"]));
            }
            set {
                this["Unfolderise_IncludeSubFolders_cm"] = value;
            }
        }
        
        /// <summary>
        /// Of the four Folder rules, None, Upper, Lower and Title, only None defaults to true, so a
        /// user with no saved options reads None as on and the other three as off. Setting one of
        /// them leaves the others unchanged, since each is its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_FolderNone {
            get {
                return ((bool)(this["TransformRule_FolderNone"]));
            }
            set {
                this["TransformRule_FolderNone"] = value;
            }
        }
        
        /// <summary>
        /// The _cm twins of the Folder rules repeat the same defaults, None true and the rest
        /// false, under keys of their own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_FolderNone_cm {
            get {
                return ((bool)(this["TransformRule_FolderNone_cm"]));
            }
            set {
                this["TransformRule_FolderNone_cm"] = value;
            }
        }
        
        /// <summary>
        /// Upper, Lower and Title default to false here and in each of their _cm twins.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderUpper {
            get {
                return ((bool)(this["TransformRule_FolderUpper"]));
            }
            set {
                this["TransformRule_FolderUpper"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderUpper_cm {
            get {
                return ((bool)(this["TransformRule_FolderUpper_cm"]));
            }
            set {
                this["TransformRule_FolderUpper_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderLower {
            get {
                return ((bool)(this["TransformRule_FolderLower"]));
            }
            set {
                this["TransformRule_FolderLower"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderLower_cm {
            get {
                return ((bool)(this["TransformRule_FolderLower_cm"]));
            }
            set {
                this["TransformRule_FolderLower_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderTitle {
            get {
                return ((bool)(this["TransformRule_FolderTitle"]));
            }
            set {
                this["TransformRule_FolderTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FolderTitle_cm {
            get {
                return ((bool)(this["TransformRule_FolderTitle_cm"]));
            }
            set {
                this["TransformRule_FolderTitle_cm"] = value;
            }
        }
        
        /// <summary>
        /// The Path rules follow the Folder rules' pattern: None and None_cm default to true, while
        /// Upper, Lower, Title and their _cm twins default to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_PathNone {
            get {
                return ((bool)(this["TransformRule_PathNone"]));
            }
            set {
                this["TransformRule_PathNone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_PathNone_cm {
            get {
                return ((bool)(this["TransformRule_PathNone_cm"]));
            }
            set {
                this["TransformRule_PathNone_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathUpper {
            get {
                return ((bool)(this["TransformRule_PathUpper"]));
            }
            set {
                this["TransformRule_PathUpper"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathUpper_cm {
            get {
                return ((bool)(this["TransformRule_PathUpper_cm"]));
            }
            set {
                this["TransformRule_PathUpper_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathLower {
            get {
                return ((bool)(this["TransformRule_PathLower"]));
            }
            set {
                this["TransformRule_PathLower"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathLower_cm {
            get {
                return ((bool)(this["TransformRule_PathLower_cm"]));
            }
            set {
                this["TransformRule_PathLower_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathTitle {
            get {
                return ((bool)(this["TransformRule_PathTitle"]));
            }
            set {
                this["TransformRule_PathTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_PathTitle_cm {
            get {
                return ((bool)(this["TransformRule_PathTitle_cm"]));
            }
            set {
                this["TransformRule_PathTitle_cm"] = value;
            }
        }
        
        /// <summary>
        /// The FileName rules follow the same pattern: None and None_cm default to true, while
        /// Upper, Lower, Title and their _cm twins default to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_FileNameNone {
            get {
                return ((bool)(this["TransformRule_FileNameNone"]));
            }
            set {
                this["TransformRule_FileNameNone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TransformRule_FileNameNone_cm {
            get {
                return ((bool)(this["TransformRule_FileNameNone_cm"]));
            }
            set {
                this["TransformRule_FileNameNone_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameUpper {
            get {
                return ((bool)(this["TransformRule_FileNameUpper"]));
            }
            set {
                this["TransformRule_FileNameUpper"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameUpper_cm {
            get {
                return ((bool)(this["TransformRule_FileNameUpper_cm"]));
            }
            set {
                this["TransformRule_FileNameUpper_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameLower {
            get {
                return ((bool)(this["TransformRule_FileNameLower"]));
            }
            set {
                this["TransformRule_FileNameLower"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameLower_cm {
            get {
                return ((bool)(this["TransformRule_FileNameLower_cm"]));
            }
            set {
                this["TransformRule_FileNameLower_cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameTitle {
            get {
                return ((bool)(this["TransformRule_FileNameTitle"]));
            }
            set {
                this["TransformRule_FileNameTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransformRule_FileNameTitle_cm {
            get {
                return ((bool)(this["TransformRule_FileNameTitle_cm"]));
            }
            set {
                this["TransformRule_FileNameTitle_cm"] = value;
            }
        }
        
        /// <summary>
        /// Reads true for a user with no saved value, so it stays on until it is switched off and
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckForUpdates {
            get {
                return ((bool)(this["CheckForUpdates"]));
            }
            set {
                this["CheckForUpdates"] = value;
            }
        }
        
        /// <summary>
        /// An int setting: the default text "0" is converted to the int 0, and the getter's cast
        /// unboxes an int, which the setter's int parameter keeps true for stored values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Theme {
            get {
                return ((int)(this["Theme"]));
            }
            set {
                this["Theme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath {
            get {
                // A string cast is a reference conversion, not an unboxing, so a null stored value
                // comes back as null instead of throwing.
                return ((string)(this["LastFolderPath"]));
            }
            set {
                this["LastFolderPath"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to the pattern "*.*"; the two FileFilter_UnFolderise settings below start with
        /// the same pattern but are kept under separate keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.*")]
        public string FileFilter_Folderise {
            get {
                return ((string)(this["FileFilter_Folderise"]));
            }
            set {
                this["FileFilter_Folderise"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.*")]
        public string FileFilter_UnFolderise {
            get {
                return ((string)(this["FileFilter_UnFolderise"]));
            }
            set {
                this["FileFilter_UnFolderise"] = value;
            }
        }
        
        /// <summary>
        /// The _cm twin of the filter above is saved separately, so either filter can change
        /// without the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.*")]
        public string FileFilter_UnFolderise_cm {
            get {
                return ((string)(this["FileFilter_UnFolderise_cm"]));
            }
            set {
                this["FileFilter_UnFolderise_cm"] = value;
            }
        }
    }
}
