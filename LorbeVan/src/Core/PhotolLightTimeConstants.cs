/*
 * Declares the kinds of light parameter, plus default angle and slant values shared across the
 * program.
 */
namespace LorbeVan.Core
{
    public enum LightParamType
    {
        ExpI,
        ChannelCoef,
    }

    public static class PhtLightConstants
    {
        public const float DefaultAngle0Fast = 225.0f;
        public const float DefaultAngle0Std = 247.5f;
        public const float DefaultSlant = 45.0f;
    }
}
