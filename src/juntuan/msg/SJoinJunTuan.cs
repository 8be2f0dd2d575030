/*
 * Carries a string name; handle invokes the static handler with this instance when it is non-null
 * and otherwise does nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJoinJunTuan : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public SJoinJunTuan()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJoinJunTuan msg);
    }
}
