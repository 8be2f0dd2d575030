using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Wanted stage entry: reward hero, cost and progress.
    /// </summary>
    public class WantedCfg
    {
        public const string Path = "cfg.WantedCfg.oc";
        private static List<WantedCfg> allList;
        public int id;
        public string name;
        public int stageId;
        public int yuanbao;
        public int heroTypeId;
        public double progress;
        public string tips;

        public WantedCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, WantedCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
