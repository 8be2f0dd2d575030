/*
 * Carries one int id, like CGetMailReward; handle calls the static handler with this instance only
 * when it is non-null.
 */
using Net;
using Share;

namespace mail.msg
{
    public class SGetMailReward : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public SGetMailReward()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetMailReward msg);
    }
}
