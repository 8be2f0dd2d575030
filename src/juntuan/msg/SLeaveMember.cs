/*
 * Holds a long memberId; the handle override checks handler for null and, if it is set, calls it
 * with this instance.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SLeaveMember : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public SLeaveMember()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SLeaveMember msg);
    }
}
