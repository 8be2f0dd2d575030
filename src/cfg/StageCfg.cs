using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Stage definition. cost, fightCount and the first-clear and normal rewards are kept
    /// separately.
    /// </summary>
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
        }

        private static Dictionary<int, StageCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
