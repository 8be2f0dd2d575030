using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Welfare rows: type is a welfare type (EmModule); a type-13 row sums the Welfare_1_x rows
    /// whose para1 is its sumPara.
    /// </summary>
    public class Welfare_x
    {
        public const string Path = "cfg.Welfare_x.oc";
        static List<Welfare_x> allList = new List<Welfare_x>();
        public int id;
        public int type;
        public int sumPara;

        public static void Load(byte[] bytes)
        {
            allList = (List<Welfare_x>)Share.Misc.unmarsh_array(Path, bytes);
        }
    }

    public class Welfare_1_x
    {
        public const string Path = "cfg.Welfare_1_x.oc";
        static List<Welfare_1_x> allList = new List<Welfare_1_x>();
        public int id;
        public int para1;
        public string desc;

        public static void Load(byte[] bytes)
        {
            allList = (List<Welfare_1_x>)Share.Misc.unmarsh_array(Path, bytes);
        }
    }
}
