/*
 * Carries two ints, oldSkillId and skillId, both zero by default; handle is empty and calls no
 * handler.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CSkillChoose : Net.Message
    {
        public static Handler handler = null;
        public int oldSkillId;
        public int skillId;
        
        public CSkillChoose()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSkillChoose msg);
    }
}
