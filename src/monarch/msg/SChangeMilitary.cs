/*
 * Carries two ints, militaryId and militaryExp, zero until assigned; handle calls the static
 * handler with this instance when one is set.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class SChangeMilitary : Net.Message
    {
        public static Handler handler = null;
        public int militaryId;
        public int militaryExp;
        
        public SChangeMilitary()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SChangeMilitary msg);
    }
}
