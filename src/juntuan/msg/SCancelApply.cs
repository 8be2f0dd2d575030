/*
 * Holds a string name; handle calls the shared static handler with this instance, or does nothing
 * while handler is null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SCancelApply : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public SCancelApply()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SCancelApply msg);
    }
}
