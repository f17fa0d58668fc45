using System.ComponentModel;
using System.Configuration;

namespace FenviRix.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono does not read the userSettings of the program's config file, which .NET reads as
        /// the defaults; they are made the defaults here.
        /// </summary>
        public Settings()
        {
            SettingsSaving += Settings_SettingsSaving;
            ClientSettingsSection userSettings = (ClientSettingsSection)ConfigurationManager.GetSection("userSettings/FenviRix.Properties.Settings");
            foreach (SettingElement setting in userSettings?.Settings ?? new SettingElementCollection())
            {
                Properties[setting.Name].DefaultValue = setting.Value.ValueXml.InnerText;
            }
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
