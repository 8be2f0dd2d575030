/*
 * Carries an int resultCode with four named codes, SUCCESS 0, NO_REMAIN 1, NO_ZHUANSHI 2 and
 * NO_NEED_BUY 3, so an unset code equals SUCCESS; handle forwards to handler when non-null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJtzBuyHuifu : Net.Message
    {
        public const int SUCCESS = 0;
        public const int NO_REMAIN = 1;
        public const int NO_ZHUANSHI = 2;
        public const int NO_NEED_BUY = 3;
        
        public static Handler handler = null;
        public int resultCode;
        
        public SJtzBuyHuifu()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJtzBuyHuifu msg);
    }
}
