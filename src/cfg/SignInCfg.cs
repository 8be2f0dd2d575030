/*
 * Loads sign-in rows: id, description, heroId and a list of SignInDayCfg day rewards read in place
 * from the same stream.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SignInCfg
    {
        public const string Path = "cfg.SignInCfg.oc";
        private static List<SignInCfg> allList;
        public int id;
        public string desc;
        public int heroId;
        public List<SignInDayCfg> dayRewards;

        public SignInCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.desc = oc.UnmarshalString();
            this.heroId = oc.UnmarshalInt32();
            this.dayRewards = new List<SignInDayCfg>();
            // Length-prefixed; each entry consumes five Int32 values in SignInDayCfg's constructor
            // before the next row starts.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.dayRewards.Add(new SignInDayCfg(oc));
            }
        }

        private static Dictionary<int, SignInCfg> all = null;

        /// <summary>
        /// Replaces both tables on each call. A duplicate id only logs; the later row takes the map
        /// entry while allList holds both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SignInCfg>();
            allList = new List<SignInCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SignInCfg item = new SignInCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
