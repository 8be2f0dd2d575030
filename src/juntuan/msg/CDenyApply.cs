/*
 * Carries one long memberId as a Net.Message; the overridden handle is empty, so calling it
 * triggers no callback.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CDenyApply : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public CDenyApply()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CDenyApply msg);
    }
}
