using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Food purchase cost per purchase count, gated by VIP level.
    /// </summary>
    public class TimesPriceFoodCfg
    {
        public const string Path = "cfg.TimesPriceFoodCfg.oc";
        private static List<TimesPriceFoodCfg> allList;
        public int id;
        public int vipLimit;
        public int cost;

        public TimesPriceFoodCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, TimesPriceFoodCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
