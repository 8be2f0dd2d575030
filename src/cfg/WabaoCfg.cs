using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Dig room definition with its star level, capacity and hourly drop.
    /// </summary>
    public class WabaoCfg
    {
        public const string Path = "cfg.WabaoCfg.oc";
        private static List<WabaoCfg> allList;
        public int id;
        public string name;
        public int starNum;
        public int maxCapacity;
        public string imagesPath;
        public string roomDesc;
        public int dropId_oneHour;

        public WabaoCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, WabaoCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
