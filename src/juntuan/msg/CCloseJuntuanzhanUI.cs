/*
 * Net.Message subclass holding one int, fenzuId; handle is empty, so dispatching an instance runs
 * no code and does not call handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CCloseJuntuanzhanUI : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        
        public CCloseJuntuanzhanUI()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CCloseJuntuanzhanUI msg);
    }
}
