using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Localised text indexed by id.
    /// </summary>
    public class Strings
    {
        public const string Path = "cfg.Strings.oc";
        private static List<Strings> allList;
        public int id;
        public string content;

        public Strings(Share.Octets oc)
        {
        }

        private static Dictionary<int, Strings> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
