/*
 * Net.Message carrying a string name; handle passes the instance to the static handler when one is
 * assigned and otherwise drops it.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SApplyJunTuan : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public SApplyJunTuan()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SApplyJunTuan msg);
    }
}
