using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// One price row per id; prices is a list of tiered costs.
    /// </summary>
    public class PriceCfg
    {
        public const string Path = "cfg.PriceCfg.oc";
        private static List<PriceCfg> allList;
        public int id;
        public int type;
        public List<int> prices;

        public PriceCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, PriceCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
