/*
 * Loads system mail rows: id, serverId, a newRoleCanGet flag and a levelMin and levelMax pair.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SystemMailCfg
    {
        public const string Path = "cfg.SystemMailCfg.oc";
        private static List<SystemMailCfg> allList;
        public int id;
        public int serverId;
        public bool newRoleCanGet;
        public int levelMin;
        public int levelMax;

        /// <summary>
        /// Reads Int32, Int32, bool, then two Int32 values. The order must match the table, since
        /// all rows read from one stream.
        /// </summary>
        public SystemMailCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.serverId = oc.UnmarshalInt32();
            this.newRoleCanGet = oc.UnmarshalBool();
            this.levelMin = oc.UnmarshalInt32();
            this.levelMax = oc.UnmarshalInt32();
        }

        private static Dictionary<int, SystemMailCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the later row takes the map entry while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SystemMailCfg>();
            allList = new List<SystemMailCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SystemMailCfg item = new SystemMailCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
