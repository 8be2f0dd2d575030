/*
 * Message pairing a heroId with a set of equipment instanceIds; handle forwards it to the static
 * handler when set.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class CPutOnEquipment : Net.Message
	{
		public static Handler handler;
		public long heroId;
		public HashSet<int> instanceIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CPutOnEquipment msg);
	}
}
