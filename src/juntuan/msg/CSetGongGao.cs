using Net;
using Share;

namespace juntuan.msg
{
    /// <summary>
    /// Client message carrying the new notice text; SSetGongGao echoes the text.
    /// </summary>
    public class CSetGongGao : Net.Message
    {
        public static Handler handler = null;
        public string text;
        
        public CSetGongGao()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSetGongGao msg);
    }
}
