/*
 * Declares no fields beyond those of Net.Message, and its handle override is empty, so the static
 * handler is not called from it.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CReviewJunTuanMember : Net.Message
    {
        public static Handler handler = null;
        
        public CReviewJunTuanMember()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CReviewJunTuanMember msg);
    }
}
