using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Buff definition. priority and duration govern stacking and length, and effectParams hold the
    /// effect arguments.
    /// </summary>
    public class SkillBuff
    {
        public const string Path = "cfg.SkillBuff.oc";
        private static List<SkillBuff> allList;
        public int id;
        public string name;
        public int type;
        public int flag;
        public int priority;
        public int duration;
        public List<SkillEffectParams> effectParams;
        public string resource;
        public string prompt;
        public string atlas;
        public List<string> sprites;

        public SkillBuff(Share.Octets oc)
        {
        }

        private static Dictionary<int, SkillBuff> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
