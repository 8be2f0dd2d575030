/*
 * Carries a List of MailInfo in info, which, unlike a HashSet, allows duplicates and keeps order;
 * handle forwards to handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace mail.msg
{
    public class SMailInfo : Net.Message
    {
        public static Handler handler = null;
        public List<MailInfo> info;
        
        public SMailInfo()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SMailInfo msg);
    }
}
