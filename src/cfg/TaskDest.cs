/*
 * Integer codes 0 to 20 without gaps: None, four Fuben codes, ZhuangbeiBaoguo, Tianti, Biwu, two
 * shop codes, four Wujiang codes, Zhenfa and Buzhen, then ZhuangbeiSuipian, WujiangJiban,
 * Jianghun, Mining and Friend.
 */
namespace cfg
{
    public sealed class TaskDest
    {
        public const int None = 0;
        public const int PutongFuben = 1;
        public const int JingyingFuben = 2;
        public const int MingjiangFuben = 3;
        public const int WuziFuben = 4;
        public const int ZhuangbeiBaoguo = 5;
        public const int Tianti = 6;
        public const int Biwu = 7;
        public const int ShopPage2 = 8;
        public const int ShenmiShop = 9;
        public const int WujiangChakan = 10;
        public const int WujiangFenjie = 11;
        public const int WujiangChushou = 12;
        public const int WujiangJinjie = 13;
        public const int Zhenfa = 14;
        public const int Buzhen = 15;
        public const int ZhuangbeiSuipian = 16;
        public const int WujiangJiban = 17;
        public const int Jianghun = 18;
        public const int Mining = 19;
        public const int Friend = 20;
    }
}
