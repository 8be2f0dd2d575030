using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Task definition. dest is a TaskDest code and parentTaskId chains tasks.
    /// </summary>
    public class TaskCfg
    {
        public const string Path = "cfg.TaskCfg.oc";
        private static List<TaskCfg> allList;
        public int id;
        public string name;
        public int type;
        public int flag;
        public int level;
        public string taskName;
        public int parentTaskId;
        public int difficult;
        public string desc;
        public int dropId;
        public int dest;
        public int destParam;

        public TaskCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, TaskCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}
