/*
 * Loads hero search rows: name, searchType, consume type and amount, item id, description,
 * freeTime and a tenAtATime flag. Get finds a row by id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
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

        /// <summary>
        /// Strings and ints alternate, so reading out of this order would shift every later field
        /// of this row and of all following rows.
        /// </summary>
        public SearchHeroCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.searchType = oc.UnmarshalInt32();
            this.consumeType = oc.UnmarshalInt32();
            this.consumeNum = oc.UnmarshalInt32();
            this.itemId = oc.UnmarshalInt32();
            this.desc = oc.UnmarshalString();
            this.freeTime = oc.UnmarshalInt32();
            this.tenAtATime = oc.UnmarshalBool();
        }

        private static Dictionary<int, SearchHeroCfg> all = null;

        /// <summary>
        /// There is no null check on all, so this throws NullReferenceException before Load; after
        /// Load an unknown id gives null.
        /// </summary>
        public static SearchHeroCfg Get(int id) { SearchHeroCfg item; all.TryGetValue(id, out item); return item; }

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SearchHeroCfg>();
            allList = new List<SearchHeroCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SearchHeroCfg item = new SearchHeroCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate id only logs; the map keeps the later row and allList keeps both.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
