/*
 * Declares no payload fields; the handle override is empty and invokes nothing when called.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CDefenserUpgrade : Net.Message
    {
        public static Handler handler = null;
        
        public CDefenserUpgrade()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CDefenserUpgrade msg);
    }
}
