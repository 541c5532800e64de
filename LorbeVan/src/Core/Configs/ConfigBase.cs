/*
 * Shared plumbing for JSON config classes, each of which owns one named top-level section of a
 * file. Loading reads the file, picks out the section and deserializes it; saving merges the
 * section back into the existing file so other sections survive.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorbeVan.Core.Configs
{
    public abstract class ConfigBase
    {
        protected abstract string DefaultConfigPath { get; }
        
        /// <summary>
        /// Any failure, including a null path, a missing file, bad JSON or a missing section, ends
        /// in returning null, which callers replace with defaults.
        /// </summary>
        protected static T LoadConfigSection<T>(string sectionName, string configPath = null) where T : class, new()
        {
            try
            {
                if (configPath == null) throw new ArgumentNullException(nameof(configPath), "配置文件路径不能为空");
                if (File.Exists(configPath))
                {
                    var json = File.ReadAllText(configPath);
                    var jsonObj = JObject.Parse(json);
                    var section = jsonObj[sectionName];
                    if (section != null)
                        return section.ToObject<T>();
                }
            }
            catch (Exception)
            {
            }
            return default(T);
        }

        protected static void SaveConfigSection<T>(string sectionName, T config, string configPath = null) where T : class
        {
            try
            {
                if (configPath == null) throw new ArgumentNullException(nameof(configPath), "配置文件路径不能为空");
                var directory = Path.GetDirectoryName(configPath);
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                JObject jsonObj;
                // Reading the existing file first keeps its other top-level sections; invalid JSON
                // there throws here, before anything is written.
                if (File.Exists(configPath))
                {
                    var json = File.ReadAllText(configPath);
                    jsonObj = JObject.Parse(json);
                }
                else
                {
                    jsonObj = new JObject();
                }

                jsonObj[sectionName] = JToken.FromObject(config);
                var resultJson = jsonObj.ToString(Formatting.Indented);
                File.WriteAllText(configPath, resultJson);
            }
            catch (Exception)
            {
                // Errors reach the caller with their original stack trace.
                throw;
            }
        }
    }
}
