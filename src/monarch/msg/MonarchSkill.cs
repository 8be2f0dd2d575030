/*
 * Marshal holder of four ints, skillId, skillCategory, skillType and CD_remainTime, all zero by
 * default.
 */
using Share;

namespace monarch.msg
{
    public class MonarchSkill : Marshal
    {
        public int skillId;
        public int skillCategory;
        public int skillType;
        public int CD_remainTime;
        
        public MonarchSkill()
        {}
        
    }
}
