/*
 * Carries a single int num; handle invokes the static handler with this instance when it is set
 * and otherwise does nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SWuZiChanged : Net.Message
    {
        public static Handler handler = null;
        public int num;
        
        public SWuZiChanged()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SWuZiChanged msg);
    }
}
