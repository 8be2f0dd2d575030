/*
 * Net.Message carrying one string name, null until assigned; its handle override does nothing when
 * dispatched.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CSearchJunTuan : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public CSearchJunTuan()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSearchJunTuan msg);
    }
}
