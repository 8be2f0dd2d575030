/*
 * Carries the four ints also held by CSetAutoApply and SJunTuanInfo, autoApplyLevel,
 * autoApplyZhanli, applyLevel and applyZhanli; handle forwards to handler when set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SSetAutoApply : Net.Message
    {
        public static Handler handler = null;
        public int autoApplyLevel;
        public int autoApplyZhanli;
        public int applyLevel;
        public int applyZhanli;
        
        public SSetAutoApply()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SSetAutoApply msg);
    }
}
