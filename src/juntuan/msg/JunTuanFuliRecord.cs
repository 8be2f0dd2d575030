/*
 * Marshal holder pairing a string name with an int id.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanFuliRecord : Marshal
    {
        public string name;
        public int id;
        
        public JunTuanFuliRecord()
        {}
        
    }
}
