/*
 * Message whose only payload is the string name, null until assigned; handle has an empty body and
 * invokes nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CCreateJunTuan : Net.Message
    {
        public static Handler handler = null;
        public string name;
        
        public CCreateJunTuan()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CCreateJunTuan msg);
    }
}
