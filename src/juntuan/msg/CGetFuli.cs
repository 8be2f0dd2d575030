/*
 * Net.Message with a single int id, zero by default; handle is empty and calls no handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetFuli : Net.Message
    {
        public static Handler handler = null;
        public int id;
        
        public CGetFuli()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetFuli msg);
    }
}
