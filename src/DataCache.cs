using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The rows of a cfg table by its class, in file order (the table's allList).
/// </summary>
public static class DataCache
{
    public static List<T> getArrayByCls<T>()
    {
        return (List<T>)typeof(T).GetField("allList", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
    }
}
