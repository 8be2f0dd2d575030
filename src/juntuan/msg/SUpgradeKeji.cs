/*
 * Carries an int type and a JunTuanKeJi, the value type of SJunTuanInfo.keji; handle calls handler
 * when it is non-null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SUpgradeKeji : Net.Message
    {
        public static Handler handler = null;
        public int type;
        public JunTuanKeJi keji;
        
        public SUpgradeKeji()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SUpgradeKeji msg);
    }
}
