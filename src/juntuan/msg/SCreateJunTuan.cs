/*
 * Holds one string name; handle hands this instance to the static handler delegate and skips the
 * call when no handler is assigned.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SCreateJunTuan : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public SCreateJunTuan()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SCreateJunTuan msg);
    }
}
