using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Config row for a robot opponent, keyed by id.
    /// </summary>
    public class RobotCfg
    {
        public const string Path = "cfg.RobotCfg.oc";
        private static List<RobotCfg> allList;
        public int id;

        public RobotCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, RobotCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
