/*
 * Carries a single int skillId; the overridden handle has no statements, so no handler runs.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CSkillReset : Net.Message
    {
        public static Handler handler = null;
        public int skillId;
        
        public CSkillReset()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSkillReset msg);
    }
}
