/*
 * Marshal holder pairing a string juntuanName with a List of JtzMember, null until assigned.
 */
using System.Collections.Generic;
using Share;

namespace juntuan.msg
{
    public class JtzJuntuanInfo : Marshal
    {
        public string juntuanName;
        public List<JtzMember> roles;
        
        public JtzJuntuanInfo()
        {}
        
    }
}
