/*
 * Net.Message with one int id; handle does nothing and leaves the static handler uncalled.
 */
using Net;
using Share;

namespace mail.msg
{
    public class CReadMail : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public CReadMail()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CReadMail msg);
    }
}
