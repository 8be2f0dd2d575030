/*
 * Declares one skill's fields. Unlike the other rows, the constructor passes itself to
 * oc.unmarsh_1_6 instead of reading field by field.
 */
using System.Collections.Generic;

namespace cfg
{
    public class SkillCfg
    {
        public int id;
        public string name;
        public string iconAtlas;
        public string iconSprite;
        public int level;
        public int flag;
        public int nextLevelSkillId;
        public string desc;
        public int skillQuality;
        /// <summary>
        /// The same SkillEffectParams type that SkillBuff uses.
        /// </summary>
        public List<SkillEffectParams> effectParams;
        public int heroLevel;
        public int upgradeSkillMoney;
        public int zhanliPromote;

        public SkillCfg(Share.Octets oc)
        {
            // Also fills the fields of MainHeroSkillCfg and PassiveSkillCfg rows, after these.
            oc.unmarsh_1_6(this);
        }
    }
}
