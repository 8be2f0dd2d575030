/*
 * Carries a long memberId and an int newJob, the same pair of types as SChangeMemberJob; handle
 * forwards to handler when set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SMemberJobChanged : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        public int newJob;
        
        public SMemberJobChanged()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SMemberJobChanged msg);
    }
}
