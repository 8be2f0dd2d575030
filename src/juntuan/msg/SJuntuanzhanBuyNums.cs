/*
 * Carries three ints, liansheng, lianshengAdd and huifu, all zero by default; handle passes the
 * instance to handler when one is assigned.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanBuyNums : Net.Message
    {
        public static Handler handler = null;
        public int liansheng;
        public int lianshengAdd;
        public int huifu;
        
        public SJuntuanzhanBuyNums()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanBuyNums msg);
    }
}
