/*
 * Integer shop item codes 0 to 12 without gaps, from Yuanbao and RMB through the ExpCard and
 * SuperExpCard pair to CloudBuy.
 */
namespace cfg
{
    public sealed class ShopItemType
    {
        public const int Yuanbao = 0;
        public const int RMB = 1;
        public const int FOOD = 2;
        public const int ITEM = 3;
        public const int JunLing = 4;
        public const int JingTie = 5;
        public const int YueKa = 6;
        public const int Hunli = 7;
        public const int MuCai = 8;
        public const int ZhenFaBook = 9;
        public const int ExpCard = 10;
        public const int SuperExpCard = 11;
        public const int CloudBuy = 12;
    }
}
