/*
 * Loads skill condition rows: an id, a clazzName string and a list of int args.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SkillConditionCfg
    {
        public const string Path = "cfg.SkillConditionCfg.oc";
        private static List<SkillConditionCfg> allList;
        public int id;
        public string clazzName;
        public List<int> args;

        public SkillConditionCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.clazzName = oc.UnmarshalString();
            this.args = new List<int>();
            // A size prefix, then that many Int32 args; 0 gives an empty list.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.args.Add(oc.UnmarshalInt32());
            }
        }

        private static Dictionary<int, SkillConditionCfg> all = null;

        /// <summary>
        /// Each call starts both tables afresh. Rows share one oc, so each constructor must consume
        /// exactly its own fields. A duplicate id only logs; the later row is kept in the map and
        /// both stay in allList.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SkillConditionCfg>();
            allList = new List<SkillConditionCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SkillConditionCfg item = new SkillConditionCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
