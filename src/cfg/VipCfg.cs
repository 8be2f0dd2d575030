using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// VIP tier: spend threshold, rights list and reward drop.
    /// </summary>
    public class VipCfg
    {
        public const string Path = "cfg.VipCfg.oc";
        private static List<VipCfg> allList;
        public int id;
        public string iconAtlas;
        public string iconSprite;
        public int money;
        public List<int> rights;
        public string desc;
        public int dropId;

        public VipCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, VipCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
