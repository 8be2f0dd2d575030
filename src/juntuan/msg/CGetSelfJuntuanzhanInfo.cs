/*
 * Net.Message declaring no fields, so an instance holds no data beyond what Net.Message itself
 * has; handle is an empty override.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetSelfJuntuanzhanInfo : Net.Message
    {
        public static Handler handler = null;
        
        public CGetSelfJuntuanzhanInfo()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetSelfJuntuanzhanInfo msg);
    }
}
