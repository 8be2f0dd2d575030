/*
 * Message pairing a heroId with a set of equipment instanceIds, forwarded by handle to the static
 * handler when set.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class SPutOnEquipment : Net.Message
	{
		public static Handler handler;
		public long heroId;
		public HashSet<int> instanceIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SPutOnEquipment msg);
	}
}
