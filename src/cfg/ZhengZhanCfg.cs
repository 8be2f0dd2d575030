using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Campaign stage entry with its cost and reward hero.
    /// </summary>
    public class ZhengZhanCfg
    {
        public const string Path = "cfg.ZhengZhanCfg.oc";
        private static List<ZhengZhanCfg> allList;
        public int id;
        public string name;
        public int stageId;
        public int yuanbao;
        public int heroTypeId;

        public ZhengZhanCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, ZhengZhanCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
