using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Loading tips limited to a player level range.
    /// </summary>
    public class TipsCfg
    {
        public const string Path = "cfg.TipsCfg.oc";
        private static List<TipsCfg> allList;
        public int id;
        public string content;
        public int startLevel;
        public int endLevel;

        public TipsCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, TipsCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
