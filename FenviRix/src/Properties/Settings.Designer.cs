namespace FenviRix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalAudioSource {
            get {
                return ((string)(this["LocalAudioSource"]));
            }
            set {
                this["LocalAudioSource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.dropbox.com/home/Apps/JalvobexDJ/Tracks/")]
        public string RemoteAudioSource {
            get {
                return ((string)(this["RemoteAudioSource"]));
            }
            set {
                this["RemoteAudioSource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoOnlineStandbyModeOnErrorEnabled {
            get {
                return ((bool)(this["AutoOnlineStandbyModeOnErrorEnabled"]));
            }
            set {
                this["AutoOnlineStandbyModeOnErrorEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingsUpgradeRequired {
            get {
                return ((bool)(this["SettingsUpgradeRequired"]));
            }
            set {
                this["SettingsUpgradeRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tracks")]
        public string DropBoxTracksFolder {
            get {
                return ((string)(this["DropBoxTracksFolder"]));
            }
            set {
                this["DropBoxTracksFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Advertisements")]
        public string DropBoxAdvertisementsFolder {
            get {
                return ((string)(this["DropBoxAdvertisementsFolder"]));
            }
            set {
                this["DropBoxAdvertisementsFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_DROPBOX_TEST_AUTH_TOKEN")]
        public string DropBoxAuthTokenTest {
            get {
                return ((string)(this["DropBoxAuthTokenTest"]));
            }
            set {
                this["DropBoxAuthTokenTest"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_DROPBOX_AUTH_TOKEN")]
        public string DropBoxAuthToken {
            get {
                return ((string)(this["DropBoxAuthToken"]));
            }
            set {
                this["DropBoxAuthToken"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int FadeInDuration {
            get {
                return ((int)(this["FadeInDuration"]));
            }
            set {
                this["FadeInDuration"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("14000")]
        public int FadeOutDuration {
            get {
                return ((int)(this["FadeOutDuration"]));
            }
            set {
                this["FadeOutDuration"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int NavigationPanelWidth {
            get {
                return ((int)(this["NavigationPanelWidth"]));
            }
            set {
                this["NavigationPanelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int PlaybackErrorRepeatsToInitOfflineMode {
            get {
                return ((int)(this["PlaybackErrorRepeatsToInitOfflineMode"]));
            }
            set {
                this["PlaybackErrorRepeatsToInitOfflineMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Online")]
        public string PlayerMode {
            get {
                return ((string)(this["PlayerMode"]));
            }
            set {
                this["PlayerMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\ProgramData\\GarneTo\\JalvobexDjApp\\")]
        public string OfflineLibraryFolder {
            get {
                return ((string)(this["OfflineLibraryFolder"]));
            }
            set {
                this["OfflineLibraryFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OfflineLibraryFolderModificationMessageShowed {
            get {
                return ((int)(this["OfflineLibraryFolderModificationMessageShowed"]));
            }
            set {
                this["OfflineLibraryFolderModificationMessageShowed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OnlineStandby_RefreshCounter {
            get {
                return ((int)(this["OnlineStandby_RefreshCounter"]));
            }
            set {
                this["OnlineStandby_RefreshCounter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int OnlineStandby_RefreshInterval {
            get {
                return ((int)(this["OnlineStandby_RefreshInterval"]));
            }
            set {
                this["OnlineStandby_RefreshInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long StandbyPlaylistId {
            get {
                return ((long)(this["StandbyPlaylistId"]));
            }
            set {
                this["StandbyPlaylistId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StandbyPlaylistName {
            get {
                return ((string)(this["StandbyPlaylistName"]));
            }
            set {
                this["StandbyPlaylistName"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8090/")]
        public string WebApiUrl {
            get {
                return ((string)(this["WebApiUrl"]));
            }
        }
    }
}
