/*
 * Carries one MonarchSkill in newSkill; handle passes this instance to the static handler when it
 * is non-null.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class SAddSkill : Net.Message
    {
        public static Handler handler = null;
        public MonarchSkill newSkill;
        
        public SAddSkill()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SAddSkill msg);
    }
}
