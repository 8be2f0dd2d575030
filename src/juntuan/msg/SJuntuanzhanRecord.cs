/*
 * Carries an int fenzuId and a single JtzRecord, whereas SGetJuntuanzhanInfo holds a list of them;
 * handle forwards to handler when non-null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanRecord : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public JtzRecord record;
        
        public SJuntuanzhanRecord()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanRecord msg);
    }
}
