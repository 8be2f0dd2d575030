/*
 * Integer price type codes: Money 0, Hunli 1, YuanBao 2.
 */
namespace cfg
{
    public sealed class PriceType
    {
        public const int Money = 0;
        public const int Hunli = 1;
        public const int YuanBao = 2;
    }
}
