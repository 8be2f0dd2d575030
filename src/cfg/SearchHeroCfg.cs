using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Hero search option: its cost, free timer and whether ten draws happen at once.
    /// </summary>
    public class SearchHeroCfg
    {
        public const string Path = "cfg.SearchHeroCfg.oc";
        private static List<SearchHeroCfg> allList;
        public int id;
        public string name;
        public int searchType;
        public int consumeType;
        public int consumeNum;
        public int itemId;
        public string desc;
        public int freeTime;
        public bool tenAtATime;

        public SearchHeroCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, SearchHeroCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
