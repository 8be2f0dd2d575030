/*
 * Carries a long memberId; handle checks handler for null before invoking it, so an unassigned
 * handler silently discards the message.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SConfirmApply : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public SConfirmApply()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SConfirmApply msg);
    }
}
