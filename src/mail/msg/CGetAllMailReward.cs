/*
 * Carries a HashSet<int> of ids, deduplicated by the set itself, where CGetMailReward holds one
 * id; handle is empty.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace mail.msg
{
    public class CGetAllMailReward : Net.Message
    {
        public static Handler handler = null;
        public HashSet<int> ids;
        
        public CGetAllMailReward()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetAllMailReward msg);
    }
}
