/*
 * Stores and reads int and string settings in an Application.ini file kept in either the
 * machine-wide or the per-user application data folder, chosen by the currentUser flag. Reads go
 * through GetApplicationConfigSource, which loads the file again on every call and never creates
 * it, so a missing file, section or key yields the caller's default. Writes go through
 * GetAppConfigIfExistsOrElseCreate, which creates the file and section when needed and turns on
 * AutoSave. Every public method swallows exceptions and reports failure only as the default value
 * or a false result.
 */
using System;
using System.IO;
using System.Text;
using Ixnemex.Best.Common;
using Ixnemex.Best.Utilities;
using Nini.Config;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// Implements platform dependent INI-file saving and reading settings operations
    /// </summary>
    public class ConfigurationManager : IConfigurationManager
    {
        private const string FILE_NAME = "Application.ini";
        private const string FILE_NAME_USER = "User.ini";

        /// <summary>
        /// Folder used when currentUser is false; ApplicationFolderPath of this or the local
        /// utility below decides where Application.ini lives.
        /// </summary>
        private CommonApplicationDataUtility _commonApp_Data = new CommonApplicationDataUtility(MyApp.Publisher, MyApp.Name, MyApp.Version, true);
        private LocalApplicationDataUtility _localApp_Data = new LocalApplicationDataUtility(MyApp.Publisher, MyApp.Name, MyApp.Version, true);

        public ConfigurationManager()
        {
        }

        public int GetApplicationValue(string section, string valueName, int defaultValue, bool currentUser = false)
        {
            try
            {
                var appConf = GetApplicationConfigSource(section, currentUser);
                // A null section means the file or section is absent, so the default comes back;
                // any exception while loading or reading also ends in the default below.
                return appConf?.GetInt(valueName, defaultValue) ?? defaultValue;
            }
            catch (Exception)
            {
            }

            return defaultValue;
        }

        public string GetApplicationValue(string section, string valueName, string defaultValue, bool currentUser = false)
        {
            try
            {
                var appConf = GetApplicationConfigSource(section, currentUser);
                return appConf?.GetString(valueName, defaultValue) ?? defaultValue;
            }
            catch (Exception)
            {
            }

            return defaultValue;
        }

        public bool SetApplicationValue(string section, string valueName, int value, bool currentUser = false)
        {
            try
            {
                // If the section could not be obtained, appConf is null and Set throws, which the
                // catch turns into false.
                var appConf = GetAppConfigIfExistsOrElseCreate(section, currentUser);
                appConf.Set(valueName, value);

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        public bool SetApplicationValue(string section, string valueName, string value, bool currentUser = false)
        {
            try
            {
                var appConf = GetAppConfigIfExistsOrElseCreate(section, currentUser);
                appConf.Set(valueName, value);

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Creates a zero-length file when none exists so that IniConfigSource has something to
        /// load; the stream from File.Create is disposed at once to release its handle first.
        /// </summary>
        private IniConfigSource GetAppDataConfigSource(string appDataPath, string iniFile)
        {
            // Determine filename
            var fileName = Path.Combine(appDataPath, iniFile);

            // Create file if not exists
            if (!File.Exists(fileName))
            {
                var fs = File.Create(fileName);
                fs.Dispose();
            }

            return new IniConfigSource(fileName);
        }

        private IConfig GetApplicationConfigSource(string section, bool currentUser = false)
        {
            try
            {
                IConfigSource configSource = null;
                BaseApplicationDataUtility appData = _commonApp_Data;
                if (currentUser)
                {
                    appData = _localApp_Data;
                }
                // Unlike the write path this never creates the file, so a read on a machine with
                // no settings returns null and leaves no file behind.
                var fileName = Path.Combine(appData.ApplicationFolderPath, FILE_NAME);
                if (File.Exists(fileName))
                {
                    configSource = new IniConfigSource(fileName);
                    return configSource?.Configs[section];
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private IConfig GetAppConfigIfExistsOrElseCreate(string section, bool currentUser = false)
        {
            try
            {
                BaseApplicationDataUtility appData = _commonApp_Data;
                if (currentUser)
                {
                    appData = _localApp_Data;
                }
                var configSource = GetAppDataConfigSource(appData.ApplicationFolderPath, FILE_NAME);

                // AutoSave
                if (configSource != null)
                {
                    // AutoSave makes the Nini source save itself after each change, which is why
                    // the setters only call Set.
                    configSource.AutoSave = true;

                    IConfig appConfig = configSource.Configs[section];
                    if (appConfig == null)
                    {
                        // The first write to a section that is not yet in the file adds it here.
                        appConfig = configSource.AddConfig(section);
                    }                 

                    return appConfig;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
