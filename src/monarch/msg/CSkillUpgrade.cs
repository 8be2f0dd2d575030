/*
 * Net.Message carrying one int skillId; handle is an empty override and does not invoke the static
 * handler.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CSkillUpgrade : Net.Message
    {
        public static Handler handler = null;
        public int skillId;
        
        public CSkillUpgrade()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSkillUpgrade msg);
    }
}
