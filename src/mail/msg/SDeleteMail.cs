/*
 * Carries one int id; handle invokes handler with this same instance when it is set and does
 * nothing otherwise.
 */
using Net;
using Share;

namespace mail.msg
{
    public class SDeleteMail : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public SDeleteMail()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SDeleteMail msg);
    }
}
