/*
 * Net.Message declaring no fields, so instances hold no data of their own; handle does nothing
 * when called.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJianSheRecord : Net.Message
    {
        public static Handler handler = null;
        
        public CGetJianSheRecord()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJianSheRecord msg);
    }
}
