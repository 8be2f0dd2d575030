/*
 * Holds an int fenzuId as its only field; its handle override has an empty body, so no handler
 * delegate is called from it.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJtzBuyLiansheng : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        
        public CJtzBuyLiansheng()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJtzBuyLiansheng msg);
    }
}
