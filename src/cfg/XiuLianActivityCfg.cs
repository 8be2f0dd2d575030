/*
 * Loads rows of an id, a desc string, a num and a dropId.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class XiuLianActivityCfg
    {
        public const string Path = "cfg.XiuLianActivityCfg.oc";
        private static List<XiuLianActivityCfg> allList;
        public int id;
        public string desc;
        public int num;
        public int dropId;

        /// <summary>
        /// Read in declaration order from the stream shared by every row of the table.
        /// </summary>
        public XiuLianActivityCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.desc = oc.UnmarshalString();
            this.num = oc.UnmarshalInt32();
            this.dropId = oc.UnmarshalInt32();
        }

        private static Dictionary<int, XiuLianActivityCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the later row takes the map entry while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, XiuLianActivityCfg>();
            allList = new List<XiuLianActivityCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                XiuLianActivityCfg item = new XiuLianActivityCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
