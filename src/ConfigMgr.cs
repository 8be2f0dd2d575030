using System;
using System.Reflection;

/// <summary>
/// Reads one column of a row of a cfg table by the table's name; "0" when the project has no such
/// table, row or column, which the callers read as no resource.
/// </summary>
public static class ConfigMgr
{
    public static string getString(int id, string table, string column, bool withSuffix = true)
    {
        Type type = Type.GetType("cfg." + table) ?? Type.GetType(table);
        MethodInfo get = type == null ? null : type.GetMethod("Get", new Type[] { typeof(int) });
        object row = get == null ? null : get.Invoke(null, new object[] { id });
        FieldInfo field = type == null ? null : type.GetField(column);
        return row == null || field == null ? "0" : Convert.ToString(field.GetValue(row));
    }
}
