namespace CyreBex.Properties
{
    using System.Configuration;

    /// <summary>
    /// CyreBex's settings, read from the hosting program's config file: the offline library's
    /// connection string is the connectionStrings entry named
    /// "CyreBex.Properties.Settings.OfflineJalvobexDJConnectionString".
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Reads the config file again on the next access.
        /// </summary>
        public void Reload()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        public string OfflineJalvobexDJConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["CyreBex.Properties.Settings.OfflineJalvobexDJConnectionString"];
                return setting == null ? "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=OfflineLibrary.mdb" : setting.ConnectionString;
            }
        }
    }
}
