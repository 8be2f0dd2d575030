/*
 * Carries a single long roleId; handle calls the static handler with this instance and does
 * nothing while handler is null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SNewApplier : Net.Message
    {
        public static Handler handler = null;
        public long roleId;
        
        public SNewApplier()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SNewApplier msg);
    }
}
