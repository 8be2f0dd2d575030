/*
 * Carries int round, bool prepare and int remainTime, the same three fields SGetJuntuanzhanInfo
 * includes; handle invokes handler when one is set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanRound : Net.Message
    {
        public static Handler handler = null;
        public int round;
        public bool prepare;
        public int remainTime;
        
        public SJuntuanzhanRound()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanRound msg);
    }
}
