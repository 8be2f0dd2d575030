/*
 * Message carrying a long memberId and nothing else; its handle override does nothing and leaves
 * the static handler uncalled.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CConfirmApply : Net.Message
    {
        public static Handler handler = null;
        public long memberId;
        
        public CConfirmApply()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CConfirmApply msg);
    }
}
