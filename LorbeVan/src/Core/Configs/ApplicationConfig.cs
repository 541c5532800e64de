/*
 * Holds the application-wide settings kept under the "application" section of a JSON file: a
 * version number and on/off switches for the FFC and CCM process modules. Exists, Load and Save
 * use the default path beside the executable when no path is given, and Load returns built-in
 * defaults whenever the section cannot be read.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorbeVan.Core.Configs
{
    public class ApplicationConfig : ConfigBase
    {
        private const string SECTION_NAME = "application";
        private const string CONFIG_FILE_NAME = "configs/application_config.json";
        
        protected override string DefaultConfigPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
        
        [JsonProperty("version")]
        public int Version { get; set; }
        
        [JsonProperty("process")]
        public ProcessParams Process { get; set; }

        public static bool Exists(string configPath = null)
        {
            try
            {
                // A throwaway instance is created only because DefaultConfigPath is an instance
                // property.
                configPath = configPath ?? new ApplicationConfig().DefaultConfigPath;
                if (!File.Exists(configPath))
                    return false;
                var json = File.ReadAllText(configPath);
                var jsonObj = JObject.Parse(json);
                return jsonObj[SECTION_NAME] != null;
            }
            catch { return false; }
        }

        public static ApplicationConfig Load(string configPath = null)
        {
            configPath = configPath ?? new ApplicationConfig().DefaultConfigPath;
            // Defaults are returned but not written to disk; Save must be called to persist them.
            return LoadConfigSection<ApplicationConfig>(SECTION_NAME, configPath) ?? CreateDefault();
        }

        public void Save(string configPath = null)
        {
            configPath = configPath ?? DefaultConfigPath;
            SaveConfigSection(SECTION_NAME, this, configPath);
        }

        private static ApplicationConfig CreateDefault() => new ApplicationConfig
        {
            Version = 1,
            Process = new ProcessParams
            {
                FFC = new ProcessModuleConfig { Enable = true },
                CCM = new ProcessModuleConfig { Enable = true },
            }
        };
    }
}
