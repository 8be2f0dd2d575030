/*
 * Bundles a fenzuId with lists of JtzRoleInfo, JtzJuntuanInfo and JtzRecord, a rolePairs map and
 * round fields; handle passes it to handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJuntuanzhanInfo : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public List<JtzRoleInfo> showRoleInfos;
        public List<JtzJuntuanInfo> juntuans;
        /// <summary>
        /// Dictionary keys are unique, so each key long maps to exactly one value long.
        /// </summary>
        public Dictionary<long,long> rolePairs;
        public int round;
        public bool prepare;
        public int remainTime;
        public List<JtzRecord> records;
        
        public SGetJuntuanzhanInfo()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJuntuanzhanInfo msg);
    }
}
