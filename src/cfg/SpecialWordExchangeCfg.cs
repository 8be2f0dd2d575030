using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Special word exchange: collect the listed words to receive dropId.
    /// </summary>
    public class SpecialWordExchangeCfg
    {
        public const string Path = "cfg.SpecialWordExchangeCfg.oc";
        private static List<SpecialWordExchangeCfg> allList;
        public int id;
        public int dropId;
        public List<SpecialWorldExchangeInfo> exchangeInfo;

        public SpecialWordExchangeCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, SpecialWordExchangeCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
