/*
 * Copies name-value pairs from a custom configuration section into the Options and Settings
 * dictionaries of SettingsManager.Current, then saves them. Keys already present are kept.
 * Initialize calls CommonMethods.InitMethod before reading the section, and a missing section ends
 * the call quietly. Any exception is logged under ErrorLogger and swallowed, so callers never see
 * a failure.
 */
namespace JALVIREN.Common.ApplicationSettings
{
    using System;
    using System.Configuration;
    using System.Linq;
    using JALVIREN.Framework.Common;

    public class ApplicationSettingsInitialization : ConfigurationSection
    {
        /// <summary>
        /// As the default collection, Setting elements written directly inside the section element
        /// land in Options without a wrapping element.
        /// </summary>
        [ConfigurationProperty("Options", IsDefaultCollection = true)]
        [ConfigurationCollection(typeof(SettingsCollection), AddItemName = "Setting", ClearItemsName = "clear", RemoveItemName = "remove")]
        public SettingsCollection Options
        {
            get
            {
                return (SettingsCollection)base["Options"];
            }
        }

        [ConfigurationProperty("Settings")]
        [ConfigurationCollection(typeof(SettingsCollection), AddItemName = "Setting", ClearItemsName = "clear", RemoveItemName = "remove")]
        public SettingsCollection Settings
        {
            get
            {
                return (SettingsCollection)base["Settings"];
            }
        }
    }

    public class InitializationManager
    {
        /// <summary>
        /// 1. Read and save the options and settings from the configfile in to the SettingsManager.
        /// </summary>
        public static void Initialize()
        {
            CommonMethods.InitMethod();
            
            try
            {
                var rv = (ApplicationSettingsInitialization)ConfigurationManager.GetSection("ApplicationSettingsInitialization");
                if (rv == null) return;

                // save options first.
                foreach (Setting opt in rv.Options)
                {
                    // A key already held wins, so a config value never overwrites it and a changed
                    // config value has no effect once the key exists.
                    if (! SettingsManager.Current.Options.ContainsKey(opt.Name))
                    {
                        SettingsManager.Current.Options.Add(opt.Name, opt.Value);
                    }
                }

                // next save settings
                foreach (Setting rpt in rv.Settings)
                {
                    if (! SettingsManager.Current.Settings.ContainsKey(rpt.Name))
                    {
                        SettingsManager.Current.Settings.Add(rpt.Name, rpt.Value);
                    }
                }

                // Reached only when both loops finish. If one throws, the entries added so far
                // stay in memory but are not saved.
                SettingsManager.Current.Save();
            }
            catch (Exception ex)
            {
                // log the error but do not throw the error again.
                Logging.LogException("ErrorLogger", ex);
            }
        }
    }
}
