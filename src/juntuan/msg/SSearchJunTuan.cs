/*
 * Carries a bool find and a JunTuanInfo info; find defaults to false and info to null, and handle
 * forwards the instance to handler when one is assigned.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SSearchJunTuan : Net.Message
    {
        public static Handler handler = null;
        public bool find;
        public JunTuanInfo info;
        
        public SSearchJunTuan()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SSearchJunTuan msg);
    }
}
