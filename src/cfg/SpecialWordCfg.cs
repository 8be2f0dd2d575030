using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Special word display data.
    /// </summary>
    public class SpecialWordCfg
    {
        public const string Path = "cfg.SpecialWordCfg.oc";
        private static List<SpecialWordCfg> allList;
        public int id;
        public string name;
        public string desc;
        public string icon;
        public string frame;

        public SpecialWordCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, SpecialWordCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
