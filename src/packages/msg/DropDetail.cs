/*
 * Plain Marshal data made of four int-to-int dictionaries, for props, items, heroes and equips.
 */
using System.Collections.Generic;
using Share;

namespace packages.msg
{
	public class DropDetail : Marshal
	{
		public Dictionary<int, int> dropProps;

		public Dictionary<int, int> dropItems;

		public Dictionary<int, int> dropHeroes;

		public Dictionary<int, int> dropEquips;

		public DropDetail()
		{
		}
	}
}
