/*
 * Integer quality codes QUALITY_0 to QUALITY_4, each equal to its suffix.
 */
namespace cfg
{
    public sealed class SkillQuality
    {
        public const int QUALITY_0 = 0;
        public const int QUALITY_1 = 1;
        public const int QUALITY_2 = 2;
        public const int QUALITY_3 = 3;
        public const int QUALITY_4 = 4;
    }
}
