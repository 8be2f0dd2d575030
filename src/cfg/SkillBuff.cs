/*
 * Loads buff rows: name, type, flag, priority, duration, a SkillEffectParams list, resource,
 * prompt, atlas and a list of sprite names. The two lists are length-prefixed and sit between
 * scalar fields, so each must be read completely before the field after it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
    public class SkillBuff
    {
        public const string Path = "cfg.SkillBuff.oc";
        private static List<SkillBuff> allList;
        public int id;
        public string name;
        public int type;
        public int flag;
        public int priority;
        public int duration;
        public List<SkillEffectParams> effectParams;
        public string resource;
        public string prompt;
        public string atlas;
        public List<string> sprites;

        public SkillBuff(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.type = oc.UnmarshalInt32();
            this.flag = oc.UnmarshalInt32();
            this.priority = oc.UnmarshalInt32();
            this.duration = oc.UnmarshalInt32();
            this.effectParams = new List<SkillEffectParams>();
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                // Each SkillEffectParams reads its own id and length-prefixed args, so entries can
                // differ in size.
                this.effectParams.Add(new SkillEffectParams(oc));
            }
            this.resource = oc.UnmarshalString();
            this.prompt = oc.UnmarshalString();
            this.atlas = oc.UnmarshalString();
            this.sprites = new List<string>();
            // _n is reused for the sprite count; a count of 0 leaves sprites empty.
            _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.sprites.Add(oc.UnmarshalString());
            }
        }

        private static Dictionary<int, SkillBuff> all = null;

        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, SkillBuff>();
            allList = new List<SkillBuff>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                SkillBuff item = new SkillBuff(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                // A duplicate id only logs; the later buff replaces the earlier one in the map,
                // and both stay in allList.
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }
    }
}
