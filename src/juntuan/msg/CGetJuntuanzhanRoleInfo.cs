/*
 * Pairs an int fenzuId with a long showRoleId; both default to zero, and the empty handle runs no
 * handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJuntuanzhanRoleInfo : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public long showRoleId;
        
        public CGetJuntuanzhanRoleInfo()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJuntuanzhanRoleInfo msg);
    }
}
