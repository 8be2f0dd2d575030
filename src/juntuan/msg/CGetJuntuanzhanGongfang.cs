/*
 * Net.Message whose single payload is the string juntuan, the same field name CJuntuanzhanBaoming
 * and CSetJuntuanzhanGongfang use; handle is empty.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CGetJuntuanzhanGongfang : Net.Message
    {
        public static Handler handler = null;
        public string juntuan;
        
        public CGetJuntuanzhanGongfang()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CGetJuntuanzhanGongfang msg);
    }
}
