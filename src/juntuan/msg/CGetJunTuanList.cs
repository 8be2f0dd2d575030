/*
 * Net.Message carrying an int index, which starts at zero; the handle override is empty and never
 * reaches handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJunTuanList : Net.Message
    {
        public static Handler handler = null;
        public int index;
        
        public CGetJunTuanList()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJunTuanList msg);
    }
}
