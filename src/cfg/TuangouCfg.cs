/*
 * Loads tuangou rows: id, name, price, dropId, vipLimit and itemTotal.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class TuangouCfg
    {
        public const string Path = "cfg.TuangouCfg.oc";
        private static List<TuangouCfg> allList;
        public int id;
        public string name;
        public int price;
        public int dropId;
        public int vipLimit;
        public int itemTotal;

        /// <summary>
        /// One string after the id, then four Int32 values, read in declaration order from the
        /// stream shared by all rows.
        /// </summary>
        public TuangouCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.price = oc.UnmarshalInt32();
            this.dropId = oc.UnmarshalInt32();
            this.vipLimit = oc.UnmarshalInt32();
            this.itemTotal = oc.UnmarshalInt32();
        }

        private static Dictionary<int, TuangouCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the map keeps the later row and allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, TuangouCfg>();
            allList = new List<TuangouCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                TuangouCfg item = new TuangouCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
