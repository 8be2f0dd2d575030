using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Skill condition named by class with integer arguments.
    /// </summary>
    public class SkillConditionCfg
    {
        public const string Path = "cfg.SkillConditionCfg.oc";
        private static List<SkillConditionCfg> allList;
        public int id;
        public string clazzName;
        public List<int> args;

        public SkillConditionCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, SkillConditionCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
