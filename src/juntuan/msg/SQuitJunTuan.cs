/*
 * Net.Message with no fields; handle invokes handler when set, so the callback learns only that a
 * message of this type was dispatched.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SQuitJunTuan : Net.Message
    {
        public static Handler handler = null;
        
        public SQuitJunTuan()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SQuitJunTuan msg);
    }
}
