/*
 * Integer property codes 0 to 3: attack, defence, zhili and yizhi.
 */
namespace cfg
{
    public sealed class Property
    {
        public const int attack = 0;
        public const int defence = 1;
        public const int zhili = 2;
        public const int yizhi = 3;
    }
}
