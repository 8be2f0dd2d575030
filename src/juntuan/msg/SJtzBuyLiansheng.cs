/*
 * Carries an int resultCode with the codes SUCCESS 0, NO_REMAIN 1 and NO_ZHUANSHI 2, lacking the
 * NO_NEED_BUY code of SJtzBuyHuifu; handle forwards to handler when set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJtzBuyLiansheng : Net.Message
    {
        public const int SUCCESS = 0;
        public const int NO_REMAIN = 1;
        public const int NO_ZHUANSHI = 2;
        
        public static Handler handler = null;
        public int resultCode;
        
        public SJtzBuyLiansheng()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJtzBuyLiansheng msg);
    }
}
