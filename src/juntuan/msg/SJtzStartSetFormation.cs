/*
 * Carries an int fenzuId, a HashSet<long> deadHeros and a formation.msg.Formation; the set holds
 * each long at most once, and handle forwards to handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SJtzStartSetFormation : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public HashSet<long> deadHeros;
        public formation.msg.Formation formation;
        
        public SJtzStartSetFormation()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJtzStartSetFormation msg);
    }
}
