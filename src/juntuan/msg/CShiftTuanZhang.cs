/*
 * Net.Message with a single long memberId, whereas SShiftTuanZhang carries fromRole and toRole;
 * this class's handle does nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CShiftTuanZhang : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public CShiftTuanZhang()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CShiftTuanZhang msg);
    }
}
