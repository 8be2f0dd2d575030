/*
 * Carries a string juntuan, a long roleId and an int gongfang, whose default of 0 equals None;
 * Gong is 1 and Fang is 2, and handle is empty.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CSetJuntuanzhanGongfang : Net.Message
    {
        public const int None = 0;
        public const int Gong = 1;
        public const int Fang = 2;
        
        public static Handler handler = null;
        public string juntuan;
        public long roleId;
        public int gongfang;
        
        public CSetJuntuanzhanGongfang()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CSetJuntuanzhanGongfang msg);
    }
}
