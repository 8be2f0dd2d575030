/*
 * Carries one string text, like CSetGongGao; handle passes the instance to handler when one is set
 * and drops it otherwise.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SSetGongGao : Net.Message
    {
        public static Handler handler = null;
        public string text;
        
        public SSetGongGao()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SSetGongGao msg);
    }
}
