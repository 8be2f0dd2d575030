/*
 * Carries a long memberId; handle passes the message to the static handler when one is assigned
 * and otherwise discards it silently.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SKickOffMember : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public SKickOffMember()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SKickOffMember msg);
    }
}
