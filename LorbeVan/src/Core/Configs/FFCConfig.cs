/*
 * Stores paths to flat-field and dark-current reference images under the "ffc" section of a JSON
 * file. FFCParams holds two pairs of these paths: one pair for the line-scan case and one for the
 * area-scan mono case. FFCConfig adds a version and uses the ConfigBase helpers to load the
 * section, save it and check that it exists.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorbeVan.Core.Configs
{
    public class FFCParams
    {
        // 线扫
        [JsonProperty("flatFieldImagePath")]
        public string FlatFieldImagePath { get; set; }
        
        [JsonProperty("darkCurrentImagePath")]
        public string DarkCurrentImagePath { get; set; }

        // 面扫
        [JsonProperty("flatFieldMonoImagePath")]
        public string flatFieldMonoImagePath { get; set; }

        [JsonProperty("darkCurrentMonoImagePath")]
        public string darkCurrentMonoImagePath { get; set; }
    }

    public class FFCConfig : ConfigBase
    {
        private const string SECTION_NAME = "ffc";
        private const string CONFIG_FILE_NAME = "configs/ffc_config.json";

        protected override string DefaultConfigPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
        
        [JsonProperty("version")]
        public int Version { get; set; }
        
        [JsonProperty("params")]
        public FFCParams Params { get; set; }

        // 静态方法
        public static bool Exists(string configPath = null)
        {
            try
            {
                configPath = configPath ?? new FFCConfig().DefaultConfigPath;
                if (!File.Exists(configPath))
                    return false;
                var json = File.ReadAllText(configPath);
                var jsonObj = JObject.Parse(json);
                return jsonObj[SECTION_NAME] != null;
            }
            catch { return false; }
        }

        public static FFCConfig Load(string configPath = null)
        {
            configPath = configPath ?? new FFCConfig().DefaultConfigPath;
            // Falls back to the empty-path defaults when the file or the section cannot be read.
            return LoadConfigSection<FFCConfig>(SECTION_NAME, configPath) ?? CreateDefault();
        }

        public void Save(string configPath = null)
        {
            configPath = configPath ?? DefaultConfigPath;
            SaveConfigSection(SECTION_NAME, this, configPath);
        }

        /// <summary>
        /// Paths default to empty strings rather than null, so string operations on them do not hit
        /// null.
        /// </summary>
        private static FFCConfig CreateDefault() => new FFCConfig
        {
            Version = 1,
            Params = new FFCParams
            {
                FlatFieldImagePath = string.Empty,
                DarkCurrentImagePath = string.Empty,
                flatFieldMonoImagePath = string.Empty,
                darkCurrentMonoImagePath = string.Empty
            }
        };
    }
}
