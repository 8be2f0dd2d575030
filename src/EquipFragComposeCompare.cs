using cfg;
using System.Collections.Generic;

/// <summary>
/// An IComparer&lt;int&gt; used to order int values. It is sealed.
/// </summary>
public sealed class EquipFragComposeCompare : IComparer<int>
{
}
