using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Scripted dialog trigger: condition is a ScenarioCondition code and param holds its
    /// arguments.
    /// </summary>
    public class ScenarioCfg
    {
        public const string Path = "cfg.ScenarioCfg.oc";
        private static List<ScenarioCfg> allList;
        public int id;
        public int flag;
        public int condition;
        public List<int> param;
        public List<ScenarioDialog> dialogs;

        public ScenarioCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, ScenarioCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
