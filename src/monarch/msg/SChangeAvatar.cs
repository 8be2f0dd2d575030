/*
 * Carries a List<int> allAvatarUnlock; handle forwards the instance to handler when set, and the
 * list may hold repeats because it is not a set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace monarch.msg
{
    public class SChangeAvatar : Net.Message
    {
        public static Handler handler = null;
        public List<int> allAvatarUnlock;
        
        public SChangeAvatar()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SChangeAvatar msg);
    }
}
