/*
 * Carries a long memberId and an int job; handle forwards the message to handler if set, and
 * assigning handler with = replaces any earlier one.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SChangeMemberJob : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        public int job;
        
        public SChangeMemberJob()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SChangeMemberJob msg);
    }
}
