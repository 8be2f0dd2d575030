/*
 * Wraps a single JunTuanMember reference, null until assigned; handle forwards the message to
 * handler when one is set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJoinJunTuanMember : Net.Message
    {
        public static Handler handler = null;
        public JunTuanMember member;
        
        public SJoinJunTuanMember()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJoinJunTuanMember msg);
    }
}
