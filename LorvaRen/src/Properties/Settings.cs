using System.Configuration;

namespace LorvaRen.Properties
{
    /// <summary>
    /// Application settings read from the host's config file: the online database's connection
    /// string (connectionStrings name LorvaRen.Properties.Settings.OnlineMykonosDJConnectionString)
    /// and the Dropbox settings (applicationSettings section LorvaRen.Properties.Settings).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("")]
        public string OnlineMykonosDJConnectionString
        {
            get
            {
                // Mono's settings provider does not read connectionStrings, so it is read here.
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["LorvaRen.Properties.Settings.OnlineMykonosDJConnectionString"];
                return setting != null ? setting.ConnectionString : (string)this["OnlineMykonosDJConnectionString"];
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string DropBoxAuthToken
        {
            get { return (string)this["DropBoxAuthToken"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string DropBoxAuthTokenTest
        {
            get { return (string)this["DropBoxAuthTokenTest"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Advertisements")]
        public string DropBoxAdvertisementsFolder
        {
            get { return (string)this["DropBoxAdvertisementsFolder"]; }
        }
    }
}
