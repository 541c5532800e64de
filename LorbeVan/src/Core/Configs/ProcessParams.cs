/*
 * Groups the enable switches for the FFC and CCM modules under the "ffc" and "ccm" JSON keys.
 */
using Newtonsoft.Json;

namespace LorbeVan.Core.Configs
{
    public class ProcessParams
    {
        [JsonProperty("ffc")]
        public ProcessModuleConfig FFC { get; set; }

        [JsonProperty("ccm")]
        public ProcessModuleConfig CCM { get; set; }
    }
}
