/*
 * Loads rows of three Int32 values each: id, vipLimit and cost.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class TimesPriceFoodCfg
    {
        public const string Path = "cfg.TimesPriceFoodCfg.oc";
        private static List<TimesPriceFoodCfg> allList;
        public int id;
        public int vipLimit;
        public int cost;

        /// <summary>
        /// Rows are fixed-size, with no strings or lists, so every row takes the same three reads.
        /// </summary>
        public TimesPriceFoodCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.vipLimit = oc.UnmarshalInt32();
            this.cost = oc.UnmarshalInt32();
        }

        private static Dictionary<int, TimesPriceFoodCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the later row wins in the map while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, TimesPriceFoodCfg>();
            allList = new List<TimesPriceFoodCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                TimesPriceFoodCfg item = new TimesPriceFoodCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
