using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Training event reward granted by count.
    /// </summary>
    public class XiuLianActivityCfg
    {
        public const string Path = "cfg.XiuLianActivityCfg.oc";
        private static List<XiuLianActivityCfg> allList;
        public int id;
        public string desc;
        public int num;
        public int dropId;

        public XiuLianActivityCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, XiuLianActivityCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
