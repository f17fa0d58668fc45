using System.ComponentModel;
using System.Configuration;

namespace FenviRix.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsSaving += Settings_SettingsSaving;
        }

        /// <summary>
        /// Mono's settings provider writes an empty value for a setting that still holds its
        /// default; each value is set again so that it is written as it is.
        /// </summary>
        private void Settings_SettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
