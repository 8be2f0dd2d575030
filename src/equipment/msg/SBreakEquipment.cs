/*
 * Message returning a set of equipment instanceIds; handle forwards it to the static handler, or
 * does nothing without one.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class SBreakEquipment : Net.Message
	{
		public static Handler handler;
		public HashSet<int> instanceIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SBreakEquipment msg);
	}
}
