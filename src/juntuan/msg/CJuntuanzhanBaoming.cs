/*
 * Net.Message with one string juntuan; the result codes are declared in SJuntuanzhanBaoming, and
 * this class's handle body is empty.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJuntuanzhanBaoming : Net.Message
    {
        public static Handler handler = null;
        public string juntuan;
        
        public CJuntuanzhanBaoming()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJuntuanzhanBaoming msg);
    }
}
