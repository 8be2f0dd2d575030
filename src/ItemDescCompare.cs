using System.Collections.Generic;

public partial class ItemMgr
{
	private sealed partial class ItemDescCompare
	{
		// A type with a bigger sort number comes first (mDicType2Sort); then the smaller id.
		public int Compare(ItemDescInfo x, ItemDescInfo y)
		{
			int sx, sy;
			Instance.mDicType2Sort.TryGetValue(x.type, out sx);
			Instance.mDicType2Sort.TryGetValue(y.type, out sy);
			return sx != sy ? sy.CompareTo(sx) : x.id.CompareTo(y.id);
		}
	}
}
