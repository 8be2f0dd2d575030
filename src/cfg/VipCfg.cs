/*
 * Loads VIP rows: id, iconAtlas and iconSprite, money, a list of rights, desc and dropId.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class VipCfg
    {
        public const string Path = "cfg.VipCfg.oc";
        private static List<VipCfg> allList;
        public int id;
        public string iconAtlas;
        public string iconSprite;
        public int money;
        public List<int> rights;
        public string desc;
        public int dropId;

        /// <summary>
        /// Strings, ints and a list interleave, so the read order must match the table layout.
        /// </summary>
        public VipCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.iconAtlas = oc.UnmarshalString();
            this.iconSprite = oc.UnmarshalString();
            this.money = oc.UnmarshalInt32();
            this.rights = new List<int>();
            // The rights list is length-prefixed and sits between money and desc, so it must be
            // read completely before desc.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.rights.Add(oc.UnmarshalInt32());
            }
            this.desc = oc.UnmarshalString();
            this.dropId = oc.UnmarshalInt32();
        }

        private static Dictionary<int, VipCfg> all = null;

        /// <summary>
        /// Each call replaces both tables. A duplicate id only logs; the later row takes the map
        /// entry while allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, VipCfg>();
            allList = new List<VipCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                VipCfg item = new VipCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
