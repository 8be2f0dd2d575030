/*
 * Holds one int phase in a Net.Message; nothing here limits phase to the JunTuanZhanPhase
 * constants, and handle is empty.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJuntuanzhanFenzu : Net.Message
    {
        public static Handler handler = null;
        public int phase;
        
        public CGetJuntuanzhanFenzu()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJuntuanzhanFenzu msg);
    }
}
