/*
 * Carries an int avatarId, the same field CConfirmAvatar holds; handle is empty and calls no
 * handler.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CUnlockHeroAvatar : Net.Message
    {
        public static Handler handler = null;
        public int avatarId;
        
        public CUnlockHeroAvatar()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CUnlockHeroAvatar msg);
    }
}
