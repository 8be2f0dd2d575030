/*
 * Carries a long memberId, the same field SKickOffMember holds; handle has no statements and
 * invokes no handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CKickOffMember : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public CKickOffMember()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CKickOffMember msg);
    }
}
