/*
 * Carries one snapshot of strings and ints, two HashSets, int-keyed Dictionaries of JunTuanKeJi
 * and FuliInfo, and the four apply settings also in SSetAutoApply; handle forwards it to handler
 * when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SJunTuanInfo : Net.Message
    {
        public static Handler handler = null;
        public string tuanZhangName;
        public int tuanZhangLevel;
        public int job;
        public string name;
        public int memberSize;
        public string gonggao;
        public int wuzi;
        public int rank;
        public int zhanli;
        public HashSet<long> applies;
        /// <summary>
        /// One JunTuanKeJi per int key; SUpgradeKeji likewise pairs an int type with a JunTuanKeJi.
        /// </summary>
        public Dictionary<int,JunTuanKeJi> keji;
        public HashSet<string> appliedJunTuan;
        public Dictionary<int,FuliInfo> fuliInfo;
        public int autoApplyLevel;
        public int autoApplyZhanli;
        public int applyLevel;
        public int applyZhanli;
        
        public SJunTuanInfo()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJunTuanInfo msg);
    }
}
