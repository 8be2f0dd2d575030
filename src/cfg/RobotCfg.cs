/*
 * Loads RobotCfg rows, which hold nothing but an id, into an id map and a list in file order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class RobotCfg
    {
        public const string Path = "cfg.RobotCfg.oc";
        private static List<RobotCfg> allList;
        public int id;

        public RobotCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
        }

        private static Dictionary<int, RobotCfg> all = null;

        /// <summary>
        /// Each call discards earlier rows. The rows share one oc, so every constructor must read
        /// exactly its own fields. A count of 0 leaves both tables empty, not null.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, RobotCfg>();
            allList = new List<RobotCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                RobotCfg item = new RobotCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
