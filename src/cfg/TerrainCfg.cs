/*
 * Loads terrain rows: id, a resouce string, a moveeffect string and a MoveSound Int32.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class TerrainCfg
    {
        public const string Path = "cfg.TerrainCfg.oc";
        private static List<TerrainCfg> allList;
        public int id;
        public string resouce;
        public string moveeffect;
        public int MoveSound;

        /// <summary>
        /// Two strings sit between the Int32 fields, so the read order has to match the table
        /// exactly.
        /// </summary>
        public TerrainCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.resouce = oc.UnmarshalString();
            this.moveeffect = oc.UnmarshalString();
            this.MoveSound = oc.UnmarshalInt32();
        }

        private static Dictionary<int, TerrainCfg> all = null;

        /// <summary>
        /// Each call replaces both tables. A duplicate id only logs; the map keeps the later row
        /// and allList keeps both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, TerrainCfg>();
            allList = new List<TerrainCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                TerrainCfg item = new TerrainCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
