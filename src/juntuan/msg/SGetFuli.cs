/*
 * Carries an int id; handle invokes the static handler with this instance and does nothing while
 * handler is still null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetFuli : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public SGetFuli()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetFuli msg);
    }
}
