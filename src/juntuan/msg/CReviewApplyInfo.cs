/*
 * Net.Message with no fields; handle is empty, so dispatching one executes no code and does not
 * call handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CReviewApplyInfo : Net.Message
    {
        public static Handler handler = null;
        
        public CReviewApplyInfo()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CReviewApplyInfo msg);
    }
}
