/*
 * Reads and writes appSettings entries in the executable's own configuration file. A write is
 * saved to disk and the cached section is refreshed, so the next read sees the new value.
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
            Boolean isExist = false;

            // Matching is an exact, case-sensitive comparison against the loaded setting keys.
            foreach (String tempstr in ConfigurationManager.AppSettings)
            {
                if (tempstr == newKey)
                {
                    isExist = true;
                }
            }

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing an existing key first leaves a single entry that holds the new value.
            if (isExist)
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
            foreach (String tempstr in ConfigurationManager.AppSettings)
            {
                if (tempstr == strKey)
                {
                    return ConfigurationManager.AppSettings[strKey];
                }
            }

            return null;
        }
    }
}
