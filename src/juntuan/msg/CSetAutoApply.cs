/*
 * Carries four ints, autoApplyLevel, autoApplyZhanli, applyLevel and applyZhanli, the same fields
 * SSetAutoApply and SJunTuanInfo hold; handle is empty.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CSetAutoApply : Net.Message
    {
        public static Handler handler = null;
        public int autoApplyLevel;
        public int autoApplyZhanli;
        public int applyLevel;
        public int applyZhanli;
        
        public CSetAutoApply()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSetAutoApply msg);
    }
}
