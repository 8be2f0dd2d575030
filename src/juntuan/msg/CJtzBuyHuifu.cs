/*
 * Net.Message holding one int fenzuId; the result codes are declared in SJtzBuyHuifu, and this
 * class's handle does nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJtzBuyHuifu : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        
        public CJtzBuyHuifu()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJtzBuyHuifu msg);
    }
}
