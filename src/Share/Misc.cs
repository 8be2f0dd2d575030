using System;
using System.Collections;
using System.Collections.Generic;

namespace Share
{
    public static class Misc
    {
        /// <summary>
        /// Reads a table packed by marsh_array: the path of its row class, a row count, then the rows,
        /// each built by the row class's (Octets) constructor. The list's type is the one the bytes name,
        /// so the bytes of another table give a List of that table's rows. path is used in messages.
        /// </summary>
        public static object unmarsh_array(string path, byte[] bytes)
        {
            Octets oc = Octets.wrap(bytes);
            string name = oc.UnmarshalString();
            Type t = name.EndsWith(".oc") ? typeof(Misc).Assembly.GetType(name.Substring(0, name.Length - 3)) : null;
            if (t == null)
                throw new MarshalException(path + ": unknown table " + name);
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
                list.Add(oc.unmarsh(t));
            if (oc.remain() != 0)
                throw new MarshalException(path + ": " + oc.remain() + " bytes after the last row");
            return list;
        }

        /// <summary>
        /// The table bytes that unmarsh_array reads: the rows' class as "cfg.Name.oc", then as marsh_rows.
        /// </summary>
        public static byte[] marsh_array(IList rows)
        {
            Type t = rows.GetType();
            Octets oc = new Octets();
            oc.MarshalString((t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0]).FullName + ".oc");
            return put(oc, rows);
        }

        /// <summary>
        /// A row count, then each row's public fields in declaration order, as the Load methods of
        /// cfg/Drops.cs read them.
        /// </summary>
        public static byte[] marsh_rows(IList rows)
        {
            return put(new Octets(), rows);
        }

        static byte[] put(Octets oc, IList rows)
        {
            oc.MarshalSize(rows.Count);
            foreach (object row in rows)
                oc.marsh_1_6(row);
            return oc.getBytes();
        }
    }
}
