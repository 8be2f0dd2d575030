/*
 * Holds an int skillId as its only field; handle performs no action when the message is
 * dispatched.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CSkillUse : Net.Message
    {
        public static Handler handler = null;
        public int skillId;
        
        public CSkillUse()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSkillUse msg);
    }
}
