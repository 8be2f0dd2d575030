/*
 * Net.Message with no fields whose handle invokes the static handler when non-null, so the
 * callback receives only the message type.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SClearFuli : Net.Message
    {
        public static Handler handler = null;
        
        public SClearFuli()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SClearFuli msg);
    }
}
