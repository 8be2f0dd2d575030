/*
 * Carries an int fuzuId with two strings, winJuntuan and loseJuntuan; handle forwards this
 * instance to the static handler when it is non-null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanFenzuResult : Net.Message
    {
        public static Handler handler = null;
        public int fuzuId;
        public string winJuntuan;
        public string loseJuntuan;
        
        public SJuntuanzhanFenzuResult()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanFenzuResult msg);
    }
}
