/*
 * Carries an int level and a List of JunTuanMember, the same list type as SReviewApplyInfo; handle
 * forwards to handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SReviewJunTuanMember : Net.Message
    {
        public static Handler handler = null;
        public int level;
        public List<JunTuanMember> members;
        
        public SReviewJunTuanMember()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SReviewJunTuanMember msg);
    }
}
