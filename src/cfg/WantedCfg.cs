/*
 * Loads wanted rows: id, name, stageId, yuanbao, heroTypeId, a double progress and tips.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class WantedCfg
    {
        public const string Path = "cfg.WantedCfg.oc";
        private static List<WantedCfg> allList;
        public int id;
        public string name;
        public int stageId;
        public int yuanbao;
        public int heroTypeId;
        public double progress;
        public string tips;

        /// <summary>
        /// The seven fields are read in declaration order from a stream shared by all rows.
        /// </summary>
        public WantedCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.stageId = oc.UnmarshalInt32();
            this.yuanbao = oc.UnmarshalInt32();
            this.heroTypeId = oc.UnmarshalInt32();
            // progress is the only double, read with UnmarshalDouble between the ints and the tips
            // string.
            this.progress = oc.UnmarshalDouble();
            this.tips = oc.UnmarshalString();
        }

        private static Dictionary<int, WantedCfg> all = null;

        /// <summary>
        /// Each call replaces both tables. A duplicate id only logs; the map keeps the later row
        /// and allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, WantedCfg>();
            allList = new List<WantedCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                WantedCfg item = new WantedCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
