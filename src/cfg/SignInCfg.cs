using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Sign-in event with one reward row per day.
    /// </summary>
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
        }

        private static Dictionary<int, SignInCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
