/*
 * Carries two long role ids, fromRole and toRole, where CShiftTuanZhang holds only memberId;
 * handle forwards to handler when one is assigned.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SShiftTuanZhang : Net.Message
    {
        public static Handler handler = null;
        public long fromRole;
        public long toRole;
        
        public SShiftTuanZhang()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SShiftTuanZhang msg);
    }
}
