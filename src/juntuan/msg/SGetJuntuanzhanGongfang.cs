/*
 * Carries a resultCode and two HashSet<long> fields, gongRoles and fangRoles; handle forwards the
 * message to handler when non-null.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJuntuanzhanGongfang : Net.Message
    {
        /// <summary>
        /// resultCode defaults to 0, which equals SUCCESS, so an unset code reads as success.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERROR = 1;
        
        public static Handler handler = null;
        public int resultCode;
        public HashSet<long> gongRoles;
        public HashSet<long> fangRoles;
        
        public SGetJuntuanzhanGongfang()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJuntuanzhanGongfang msg);
    }
}
