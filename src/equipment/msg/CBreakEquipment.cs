/*
 * Message with a set of equipment instanceIds, so each id appears once; handle forwards it to the
 * static handler.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class CBreakEquipment : Net.Message
	{
		public static Handler handler;
		public HashSet<int> instanceIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CBreakEquipment msg);
	}
}
