/*
 * Loads wabao rows: id, name, starNum, maxCapacity, an imagesPath, a roomDesc and dropId_oneHour.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class WabaoCfg
    {
        public const string Path = "cfg.WabaoCfg.oc";
        private static List<WabaoCfg> allList;
        public int id;
        public string name;
        public int starNum;
        public int maxCapacity;
        public string imagesPath;
        public string roomDesc;
        public int dropId_oneHour;

        /// <summary>
        /// Strings and ints alternate in this fixed order. All rows read from one shared stream, so
        /// one misread shifts the rest.
        /// </summary>
        public WabaoCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.starNum = oc.UnmarshalInt32();
            this.maxCapacity = oc.UnmarshalInt32();
            this.imagesPath = oc.UnmarshalString();
            this.roomDesc = oc.UnmarshalString();
            this.dropId_oneHour = oc.UnmarshalInt32();
        }

        private static Dictionary<int, WabaoCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs; the later row wins in the map while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, WabaoCfg>();
            allList = new List<WabaoCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                WabaoCfg item = new WabaoCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
