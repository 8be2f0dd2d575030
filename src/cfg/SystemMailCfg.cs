using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Server mail limited by server and level range.
    /// </summary>
    public class SystemMailCfg
    {
        public const string Path = "cfg.SystemMailCfg.oc";
        private static List<SystemMailCfg> allList;
        public int id;
        public int serverId;
        public bool newRoleCanGet;
        public int levelMin;
        public int levelMax;

        public SystemMailCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, SystemMailCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
