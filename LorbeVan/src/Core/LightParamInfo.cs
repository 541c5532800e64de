/*
 * Adds a light parameter kind to the float setting info and fixes its step at 0.001; the
 * constructor takes max before min, as the lightParamMap entries do.
 */
namespace LorbeVan.Core
{
    public class LightParamInfo : FloatSettingItemInfo
    {
        public LightParamType LightParamType { get; set; }

        public LightParamInfo(string name, string text, float max,
                                float min, int digits, LightParamType type)
                                    : base(name, text, max, min, digits, 0.001f)
        {
            this.LightParamType = type;
        }
    }
}
