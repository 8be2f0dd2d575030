/*
 * Marshal holder of fenzuId and two string-and-int pairs, juntuan1 and juntuan2, with independent
 * bools is1win and is2win.
 */
using Share;

namespace juntuan.msg
{
    public class JuntuanzhanFenzu : Marshal
    {
        public int fenzuId;
        public string juntuan1;
        public int juntuanZhanli1;
        public string juntuan2;
        public int juntuanZhanli2;
        public bool is1win;
        public bool is2win;
        
        public JuntuanzhanFenzu()
        {}
        
    }
}
