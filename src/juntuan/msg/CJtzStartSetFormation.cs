/*
 * Net.Message with a single int fenzuId; unlike SJtzStartSetFormation it carries no formation or
 * deadHeros set, and handle does nothing.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJtzStartSetFormation : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        
        public CJtzStartSetFormation()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJtzStartSetFormation msg);
    }
}
