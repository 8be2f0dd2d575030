/*
 * Net.Message with no fields, so an instance carries no data of its own; handle has an empty body
 * and calls nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetFuliRecord : Net.Message
    {
        public static Handler handler = null;
        
        public CGetFuliRecord()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetFuliRecord msg);
    }
}
