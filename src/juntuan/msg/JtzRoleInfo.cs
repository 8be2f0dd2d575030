/*
 * Marshal holder with roleId, name, dead and two mailHero fields, plus zhanli, winNum and a List
 * of JtzHeroInfo in heros.
 */
using System.Collections.Generic;
using Share;

namespace juntuan.msg
{
    public class JtzRoleInfo : Marshal
    {
        public long roleId;
        public int mailHeroTypeId;
        public int mailHeroXiulian;
        public string name;
        public int zhanli;
        public int winNum;
        public List<JtzHeroInfo> heros;
        public bool dead;
        
        public JtzRoleInfo()
        {}
        
    }
}
