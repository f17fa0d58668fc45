using System.Configuration;

namespace Runtime
{
    /// <summary>
    /// Run-time switches from the host's configuration.
    /// </summary>
    public static class RuntimeParams
    {
        /// <summary>
        /// True when appSettings "IsLocal" is "true": a local/test run (the DEV Dropbox token, the
        /// player's sample track); false unless set.
        /// </summary>
        public static bool IsLocal
        {
            get
            {
                bool isLocal;
                return bool.TryParse(ConfigurationManager.AppSettings["IsLocal"], out isLocal) && isLocal;
            }
        }
    }
}
