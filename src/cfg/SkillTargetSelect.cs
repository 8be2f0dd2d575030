/*
 * Integer codes 0 to 13. Apart from None, Random, HaveBuff and HaveDebuff, they come in pairs,
 * with the Down code even and Up one above it: Hp, Wuli, Zhili, Shiqi and Distance.
 */
namespace cfg
{
    public sealed class SkillTargetSelect
    {
        public const int None = 0;
        public const int Random = 1;
        public const int HpDown = 2;
        public const int HpUp = 3;
        public const int HaveBuff = 4;
        public const int HaveDebuff = 5;
        public const int WuliDown = 6;
        public const int WuliUp = 7;
        public const int ZhiliDown = 8;
        public const int ZhiliUp = 9;
        public const int ShiqiDown = 10;
        public const int ShiqiUp = 11;
        public const int DistanceDown = 12;
        public const int DistanceUp = 13;
    }
}
