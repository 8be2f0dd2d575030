/*
 * Carries resultCode, roleId and gongfang, matching the roleId and gongfang fields of
 * CSetJuntuanzhanGongfang; handle forwards to handler when set.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SSetJuntuanzhanGongfang : Net.Message
    {
        /// <summary>
        /// Codes 0 to 4 for resultCode; its default of 0 equals SUCCESS.
        /// </summary>
        public const int SUCCESS = 0;
        public const int REACH_MAX = 1;
        public const int GONG_MAX = 2;
        public const int FANG_MAX = 3;
        public const int ERROR = 4;
        
        public static Handler handler = null;
        public int resultCode;
        public long roleId;
        public int gongfang;
        
        public SSetJuntuanzhanGongfang()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SSetJuntuanzhanGongfang msg);
    }
}
