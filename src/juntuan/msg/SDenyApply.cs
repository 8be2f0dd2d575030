/*
 * Carries a long memberId; handle forwards to the static handler, which every SDenyApply instance
 * shares, and skips it when null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SDenyApply : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public SDenyApply()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SDenyApply msg);
    }
}
