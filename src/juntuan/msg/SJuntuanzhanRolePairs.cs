/*
 * Carries an int fenzuId and a Dictionary<long,long> rolePairs, the same map type
 * SGetJuntuanzhanInfo holds; handle forwards the instance to handler when non-null.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanRolePairs : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public Dictionary<long,long> rolePairs;
        
        public SJuntuanzhanRolePairs()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanRolePairs msg);
    }
}
