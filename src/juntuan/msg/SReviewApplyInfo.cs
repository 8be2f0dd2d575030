/*
 * Carries a List of JunTuanMember in members; handle forwards the instance to handler when
 * non-null, and members stays null unless something assigns it.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SReviewApplyInfo : Net.Message
    {
        public static Handler handler = null;
        public List<JunTuanMember> members;
        
        public SReviewApplyInfo()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SReviewApplyInfo msg);
    }
}
