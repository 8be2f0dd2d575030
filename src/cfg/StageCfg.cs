/*
 * Loads stage rows: name and desc, the owning chapterId, cost, suggestZhanli, isBoss, fightCount,
 * monsterId, a successCondition string, first and normal StageReward blocks, a double map position
 * and a picture. ChapterMgr reads fightCount and chapterId through Get to count a stage's fights
 * left.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class StageCfg
    {
        public const string Path = "cfg.StageCfg.oc";
        private static List<StageCfg> allList;
        public int id;
        public string name;
        public string desc;
        public int chapterId;
        public int cost;
        public int suggestZhanli;
        public bool isBoss;
        public int fightCount;
        public int monsterId;
        public string successCondition;
        public StageReward firstReward;
        public StageReward normalReward;
        public double posX;
        public double posY;
        public string picAtlas;
        public string picName;

        public StageCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.desc = oc.UnmarshalString();
            this.chapterId = oc.UnmarshalInt32();
            this.cost = oc.UnmarshalInt32();
            this.suggestZhanli = oc.UnmarshalInt32();
            this.isBoss = oc.UnmarshalBool();
            this.fightCount = oc.UnmarshalInt32();
            this.monsterId = oc.UnmarshalInt32();
            this.successCondition = oc.UnmarshalString();
            // Each StageReward reads its own two length-prefixed lists in place, so firstReward
            // must come before normalReward, and both before posX.
            this.firstReward = new StageReward(oc);
            this.normalReward = new StageReward(oc);
            this.posX = oc.UnmarshalDouble();
            this.posY = oc.UnmarshalDouble();
            this.picAtlas = oc.UnmarshalString();
            this.picName = oc.UnmarshalString();
        }

        private static Dictionary<int, StageCfg> all = null;

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, StageCfg>();
            allList = new List<StageCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                StageCfg item = new StageCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate id only logs; the later row wins in the map, and both stay in
                // allList.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }

        /// <summary>
        /// Unknown ids give null. Before Load, all is null and the call throws
        /// NullReferenceException.
        /// </summary>
        public static StageCfg Get(int id)
        {
            StageCfg item;
            all.TryGetValue(id, out item);
            return item;
        }

        /// <summary>
        /// Returns the list itself in file order, not a copy, so a caller that changes it changes
        /// the table; null before Load.
        /// </summary>
        public static List<StageCfg> GetAll()
        {
            return allList;
        }
    }
}
