/*
 * Loads task rows: name, type, flag, level, taskName, parentTaskId, difficult, desc, dropId, and a
 * dest with its destParam.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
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
        /// <summary>
        /// parentTaskId is a plain Int32; nothing here checks that it names a loaded task.
        /// </summary>
        public int parentTaskId;
        public int difficult;
        public string desc;
        public int dropId;
        public int dest;
        public int destParam;

        /// <summary>
        /// Twelve fields in declaration order, with strings in the second, sixth and ninth places.
        /// One misread shifts every later field and every later row sharing the stream.
        /// </summary>
        public TaskCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.type = oc.UnmarshalInt32();
            this.flag = oc.UnmarshalInt32();
            this.level = oc.UnmarshalInt32();
            this.taskName = oc.UnmarshalString();
            this.parentTaskId = oc.UnmarshalInt32();
            this.difficult = oc.UnmarshalInt32();
            this.desc = oc.UnmarshalString();
            this.dropId = oc.UnmarshalInt32();
            this.dest = oc.UnmarshalInt32();
            this.destParam = oc.UnmarshalInt32();
        }

        private static Dictionary<int, TaskCfg> all = null;

        /// <summary>
        /// Replaces both tables on each call. A duplicate id only logs: the map keeps the later
        /// task while allList holds both.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, TaskCfg>();
            allList = new List<TaskCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                TaskCfg item = new TaskCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
