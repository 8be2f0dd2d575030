/*
 * Net.Message with no fields; its handle override is empty, so dispatching one runs no code.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CChangeAvatar : Net.Message
    {
        public static Handler handler = null;
        
        public CChangeAvatar()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CChangeAvatar msg);
    }
}
