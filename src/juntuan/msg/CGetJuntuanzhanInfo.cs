/*
 * Carries an int fenzuId, the same key several other messages here hold; handle has an empty body
 * and calls nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJuntuanzhanInfo : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        
        public CGetJuntuanzhanInfo()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJuntuanzhanInfo msg);
    }
}
