/*
 * Carries int phase and phaseBegin; nothing here restricts phase to the JunTuanZhanPhase values 10
 * to 16, and handle forwards to handler when set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanPhase : Net.Message
    {
        public static Handler handler = null;
        public int phase;
        public int phaseBegin;
        
        public SJuntuanzhanPhase()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanPhase msg);
    }
}
