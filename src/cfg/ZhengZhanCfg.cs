/*
 * Loads rows with the first five fields of WantedCfg: id, name, stageId, yuanbao and heroTypeId.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class ZhengZhanCfg
    {
        public const string Path = "cfg.ZhengZhanCfg.oc";
        private static List<ZhengZhanCfg> allList;
        public int id;
        public string name;
        public int stageId;
        public int yuanbao;
        public int heroTypeId;

        /// <summary>
        /// Read in declaration order from the stream shared by all rows, with the name string right
        /// after the id.
        /// </summary>
        public ZhengZhanCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.stageId = oc.UnmarshalInt32();
            this.yuanbao = oc.UnmarshalInt32();
            this.heroTypeId = oc.UnmarshalInt32();
        }

        private static Dictionary<int, ZhengZhanCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the later row wins in the map while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, ZhengZhanCfg>();
            allList = new List<ZhengZhanCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                ZhengZhanCfg item = new ZhengZhanCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
