/*
 * Integer codes 0 to 21 without gaps, from BuyFood and BuyNaili through the reset, carry and buy
 * codes, OwnMineNum and the Jtz pair, to buqianMax.
 */
namespace cfg
{
    public sealed class VipPriorType
    {
        public const int BuyFood = 0;
        public const int BuyNaili = 1;
        public const int RefreshJiangHun = 2;
        public const int CarryHero = 3;
        public const int ResetHeroChapter = 4;
        public const int ResetZhuanJiChapter = 5;
        public const int CarryEquip = 6;
        public const int FriendLimit = 7;
        public const int BuyJingTie = 8;
        public const int BuyJingYan = 9;
        public const int BuyJinQian = 10;
        public const int BuyMoney = 11;
        public const int OwnMineNum = 12;
        public const int JtzZhiliaoNum = 13;
        public const int JtzLianshengNum = 14;
        public const int BuyBiwu = 15;
        public const int BuyHunLi = 16;
        public const int BuyMuCai = 17;
        public const int BuyZhenFaBook = 18;
        public const int BuyExpCard = 19;
        public const int BuySuperExpCard = 20;
        /// <summary>
        /// buqianMax is the only lower-case name and ends the range at 21.
        /// </summary>
        public const int buqianMax = 21;
    }
}
