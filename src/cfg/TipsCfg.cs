/*
 * Loads tip rows, each an id, content text and a startLevel and endLevel pair. GetAll hands out
 * the whole list in file order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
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
            this.id = oc.UnmarshalInt32();
            this.content = oc.UnmarshalString();
            this.startLevel = oc.UnmarshalInt32();
            this.endLevel = oc.UnmarshalInt32();
        }

        private static Dictionary<int, TipsCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, so lists obtained from GetAll earlier still hold the old
        /// rows.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, TipsCfg>();
            allList = new List<TipsCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                TipsCfg item = new TipsCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate id only logs, and GetAll then lists both rows.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; null before Load.
        /// </summary>
        public static List<TipsCfg> GetAll()
        {
            return allList;
        }
    }
}
