/*
 * Carries a HashSet<int> ids, each id present at most once; handle forwards the message to the
 * static handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace mail.msg
{
    public class SGetAllMailReward : Net.Message
    {
        public static Handler handler = null;
        public HashSet<int> ids;
        
        public SGetAllMailReward()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetAllMailReward msg);
    }
}
