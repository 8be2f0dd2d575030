/*
 * Net.Message with no fields; handle does nothing, so the static handler declared here is not
 * reached from it.
 */
using Net;
using Share;

namespace monarch.msg
{
    public class CGetSalaryMilitary : Net.Message
    {
        public static Handler handler = null;
        
        public CGetSalaryMilitary()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetSalaryMilitary msg);
    }
}
