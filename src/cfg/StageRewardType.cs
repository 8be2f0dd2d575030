/*
 * Integer codes: Hero 0, Item 1, Gem 2, Equip 3.
 */
namespace cfg
{
    public sealed class StageRewardType
    {
        public const int Hero = 0;
        public const int Item = 1;
        public const int Gem = 2;
        public const int Equip = 3;
    }
}
