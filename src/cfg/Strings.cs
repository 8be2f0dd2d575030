/*
 * Loads the text table, each row an id and a content string. ChapterMgr and the panels fetch their
 * texts through Get.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class Strings
    {
        public const string Path = "cfg.Strings.oc";
        private static List<Strings> allList;
        public int id;
        public string content;

        public Strings(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.content = oc.UnmarshalString();
        }

        private static Dictionary<int, Strings> all = null;

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, Strings>();
            allList = new List<Strings>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                Strings item = new Strings(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate id only logs; the later text replaces the earlier one in the map.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }

        /// <summary>
        /// An unknown id gives null, so a caller that reads .content at once throws. Before Load,
        /// all is null and this call throws too.
        /// </summary>
        public static Strings Get(int id)
        {
            Strings item;
            all.TryGetValue(id, out item);
            return item;
        }
    }
}
