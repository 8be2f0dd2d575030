/*
 * Integer codes 0 to 21 without gaps for priced goods and actions, from Food and JunLing through
 * the reset, buy and Juntuan costs to MonarchReset.
 */
namespace cfg
{
    public sealed class ShopPriceType
    {
        public const int Food = 0;
        public const int JunLing = 1;
        public const int RefreshJiangHun = 2;
        /// <summary>
        /// ResetYingXiong 3 and ResetZhuanJi 4 sit next to each other. VipPriorType has its own
        /// ResetHeroChapter and ResetZhuanJiChapter codes at 4 and 5.
        /// </summary>
        public const int ResetYingXiong = 3;
        public const int ResetZhuanJi = 4;
        public const int JingTie = 5;
        public const int JingYan = 6;
        public const int JinQian = 7;
        public const int BuyMoney = 8;
        public const int BuyRobTokenCost = 9;
        public const int BuyExploreCost = 10;
        public const int JuntuanZhanHuifu = 11;
        public const int JuntuanZhanLiansheng = 12;
        public const int BuyBiwu = 13;
        public const int Hunli = 14;
        public const int MuCai = 15;
        public const int ZhenFaBook = 16;
        public const int ExpCard = 17;
        public const int SuperExpCard = 18;
        public const int Buqian = 19;
        public const int Wabao = 20;
        public const int MonarchReset = 21;
    }
}
