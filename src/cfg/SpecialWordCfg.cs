/*
 * Loads rows of an id and four strings: name, desc, icon and frame.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SpecialWordCfg
    {
        public const string Path = "cfg.SpecialWordCfg.oc";
        private static List<SpecialWordCfg> allList;
        public int id;
        public string name;
        public string desc;
        public string icon;
        public string frame;

        /// <summary>
        /// The four strings follow the id in this fixed order; swapping two reads would mix up
        /// their values.
        /// </summary>
        public SpecialWordCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.desc = oc.UnmarshalString();
            this.icon = oc.UnmarshalString();
            this.frame = oc.UnmarshalString();
        }

        private static Dictionary<int, SpecialWordCfg> all = null;

        /// <summary>
        /// Each call replaces both tables, and a count of 0 leaves them empty. A duplicate id only
        /// logs: the map keeps the later row, and allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SpecialWordCfg>();
            allList = new List<SpecialWordCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SpecialWordCfg item = new SpecialWordCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
