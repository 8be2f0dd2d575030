/*
 * Loads scenario rows, each an id, flag, condition, an int param list and a list of ScenarioDialog
 * lines, and looks them up by id through Get.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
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
            this.id = oc.UnmarshalInt32();
            this.flag = oc.UnmarshalInt32();
            this.condition = oc.UnmarshalInt32();
            this.param = new List<int>();
            // Both lists are length-prefixed and read in place, so the dialog count sits right
            // after the last param value.
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.param.Add(oc.UnmarshalInt32());
            }
            this.dialogs = new List<ScenarioDialog>();
            _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                // ScenarioDialog's constructor consumes one line's four fields from the same
                // stream.
                this.dialogs.Add(new ScenarioDialog(oc));
            }
        }

        private static Dictionary<int, ScenarioCfg> all = null;

        /// <summary>
        /// Returns null before Load or for an unknown id.
        /// </summary>
        public static ScenarioCfg Get(int id)
        {
            ScenarioCfg item = null;
            if (all != null) all.TryGetValue(id, out item);
            return item;
        }

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, ScenarioCfg>();
            allList = new List<ScenarioCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                ScenarioCfg item = new ScenarioCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate only logs; the later row wins in the map, and both remain in
                // allList.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
