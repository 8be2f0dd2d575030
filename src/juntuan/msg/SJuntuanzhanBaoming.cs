/*
 * Carries an int resultCode with five named codes, SUCCESS 0 through OTHER 4; resultCode defaults
 * to 0, so an unset code equals SUCCESS. handle forwards to handler when non-null.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanBaoming : Net.Message
    {
        public const int SUCCESS = 0;
        public const int NOT_BAOMING_TIME = 1;
        public const int BAOMING_BEFORE = 2;
        public const int NOT_TUANZHANG = 3;
        public const int OTHER = 4;
        
        public static Handler handler = null;
        public int resultCode;
        
        public SJuntuanzhanBaoming()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanBaoming msg);
    }
}
