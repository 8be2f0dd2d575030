/*
 * Carries one int id, zero by default; handle has an empty body and runs nothing.
 */
using Net;
using Share;

namespace mail.msg
{
    public class CDeleteMail : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public CDeleteMail()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CDeleteMail msg);
    }
}
