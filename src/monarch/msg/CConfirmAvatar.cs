/*
 * Carries one int avatarId, zero by default; handle has an empty body and does not call handler.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CConfirmAvatar : Net.Message
    {
        public static Handler handler = null;
        public int avatarId;
        
        public CConfirmAvatar()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CConfirmAvatar msg);
    }
}
