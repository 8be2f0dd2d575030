/*
 * Carries a HashSet<int> ids, the same shape as CDeletaAllMail; handle forwards the instance to
 * handler when non-null and drops it otherwise.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace mail.msg
{
    public class SDeletaAllMail : Net.Message
    {
        public static Handler handler = null;
        public HashSet<int> ids;
        
        public SDeletaAllMail()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SDeletaAllMail msg);
    }
}
