/*
 * Carries a single int id; its handle override is empty, so dispatching it does not reach handler.
 */
using Net;
using Share;

namespace mail.msg
{
    public class CGetMailReward : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public CGetMailReward()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetMailReward msg);
    }
}
