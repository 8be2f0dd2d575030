/*
 * Integer codes 0 to 8 without gaps, from Qiandao and Shengji through Main and ZhengZhanSongZuan
 * to FestReward.
 */
namespace cfg
{
    public sealed class TaskType
    {
        public const int Qiandao = 0;
        public const int Shengji = 1;
        public const int Chengjiu = 2;
        public const int Kaifu = 3;
        public const int Chongzhi = 4;
        public const int Everyday = 5;
        public const int Main = 6;
        public const int ZhengZhanSongZuan = 7;
        public const int FestReward = 8;
    }
}
