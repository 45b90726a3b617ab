/*
 * Reads and writes appSettings entries in the executable's own configuration file. A write is
 * saved to disk and the cached section is refreshed; getValue reads the file, so it sees the new value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace BRAVEBEX.Repeater.CPS
{
    public static class AppConfigTool
    {
        public static void SetValue(string newKey, string newValue)
        {
            // The file itself is asked, since the cached section may predate an earlier SetValue.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing an existing key first leaves a single entry that holds the new value.
            if (config.AppSettings.Settings[newKey] != null)
                config.AppSettings.Settings.Remove(newKey);

            config.AppSettings.Settings.Add(newKey, newValue);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Returns null when the key is absent, so a missing setting can be told apart from an
        /// empty one.
        /// </summary>
        public static string getValue(string strKey)
        {
            // Read from the file: on Mono RefreshSection leaves the cached section as it was.
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[strKey];
            return setting == null ? null : setting.Value;
        }
    }
}
