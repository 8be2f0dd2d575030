/*
 * Loads exchange rows: an id, a dropId and a list of SpecialWorldExchangeInfo wordId and num
 * pairs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SpecialWordExchangeCfg
    {
        public const string Path = "cfg.SpecialWordExchangeCfg.oc";
        private static List<SpecialWordExchangeCfg> allList;
        public int id;
        public int dropId;
        public List<SpecialWorldExchangeInfo> exchangeInfo;

        public SpecialWordExchangeCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.dropId = oc.UnmarshalInt32();
            this.exchangeInfo = new List<SpecialWorldExchangeInfo>();
            // A count prefix, then one pair per entry, each consumed by SpecialWorldExchangeInfo's
            // constructor as two Int32 values.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.exchangeInfo.Add(new SpecialWorldExchangeInfo(oc));
            }
        }

        private static Dictionary<int, SpecialWordExchangeCfg> all = null;

        /// <summary>
        /// Replaces both tables on each call. A duplicate id only logs; the later row takes the map
        /// entry while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SpecialWordExchangeCfg>();
            allList = new List<SpecialWordExchangeCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SpecialWordExchangeCfg item = new SpecialWordExchangeCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
