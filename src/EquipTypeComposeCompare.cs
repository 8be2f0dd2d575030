using cfg;
using System.Collections.Generic;

/// <summary>
/// Compares int values through IComparer&lt;int&gt;. It is sealed, so it cannot be subclassed.
/// </summary>
public sealed class EquipTypeComposeCompare : IComparer<int>
{
}
