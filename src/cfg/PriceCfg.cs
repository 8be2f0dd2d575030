/*
 * Loads PriceCfg rows, each an id, a type and a list of prices, from a count-prefixed binary table
 * into an id map and a list in file order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class PriceCfg
    {
        public const string Path = "cfg.PriceCfg.oc";
        private static List<PriceCfg> allList;
        public int id;
        public int type;
        public List<int> prices;

        public PriceCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.type = oc.UnmarshalInt32();
            this.prices = new List<int>();
            // A size prefix, then that many Int32 prices; a size of 0 gives an empty list.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.prices.Add(oc.UnmarshalInt32());
            }
        }

        private static Dictionary<int, PriceCfg> all = null;

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, PriceCfg>();
            allList = new List<PriceCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                PriceCfg item = new PriceCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // The assert only logs: a duplicate id still overwrites its map entry, while
                // allList keeps both rows.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
