/*
 * Carries a single MailInfo; handle passes this instance to the static handler when one is
 * assigned, and otherwise nothing happens.
 */
using Net;
using Share;

namespace mail.msg
{
    public class SAddmail : Net.Message
    {
        public static Handler handler = null;
        public MailInfo mailInfo;
        
        public SAddmail()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SAddmail msg);
    }
}
