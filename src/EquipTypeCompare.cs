using cfg;
using System.Collections.Generic;

/// <summary>
/// Compares int ids, not Equip objects, so it sorts id collections.
/// </summary>
public sealed class EquipTypeCompare : IComparer<int>
{
}
