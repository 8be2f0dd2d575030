using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Terrain visuals and movement sound.
    /// </summary>
    public class TerrainCfg
    {
        public const string Path = "cfg.TerrainCfg.oc";
        private static List<TerrainCfg> allList;
        public int id;
        public string resouce;
        public string moveeffect;
        public int MoveSound;

        public TerrainCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, TerrainCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
