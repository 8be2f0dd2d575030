/*
 * Carries a HashSet<int> ids, so each id appears at most once; handle is empty and calls no
 * handler.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace mail.msg
{
    public class CDeletaAllMail : Net.Message
    {
        public static Handler handler = null;
        public HashSet<int> ids;
        
        public CDeletaAllMail()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CDeletaAllMail msg);
    }
}
