/*
 * A single on/off switch for one processing module, serialized as "enable".
 */
using Newtonsoft.Json;

namespace LorbeVan.Core.Configs
{
    public class ProcessModuleConfig
    {
        [JsonProperty("enable")]
        public bool Enable { get; set; }
    }
}
