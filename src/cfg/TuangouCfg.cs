using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Group-buy entry with price, VIP limit and stock.
    /// </summary>
    public class TuangouCfg
    {
        public const string Path = "cfg.TuangouCfg.oc";
        private static List<TuangouCfg> allList;
        public int id;
        public string name;
        public int price;
        public int dropId;
        public int vipLimit;
        public int itemTotal;

        public TuangouCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, TuangouCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
