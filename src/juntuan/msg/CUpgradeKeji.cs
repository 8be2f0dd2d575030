/*
 * Carries an int itemNum and an int type, both zero by default; the handle override is empty and
 * invokes no handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CUpgradeKeji : Net.Message
    {
        public static Handler handler = null;
        public int itemNum;
        public int type;
        
        public CUpgradeKeji()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CUpgradeKeji msg);
    }
}
