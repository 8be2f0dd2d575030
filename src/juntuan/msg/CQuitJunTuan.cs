/*
 * Net.Message with no payload fields; its empty handle means an instance does nothing when
 * dispatched.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CQuitJunTuan : Net.Message
    {
        public static Handler handler = null;
        
        public CQuitJunTuan()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CQuitJunTuan msg);
    }
}
