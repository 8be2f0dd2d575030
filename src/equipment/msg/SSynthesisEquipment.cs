/*
 * Message with an int-to-int mapEquipmentIds dictionary; handle forwards it to the static handler
 * when one is assigned.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class SSynthesisEquipment : Net.Message
	{
		public static Handler handler;
		public Dictionary<int, int> mapEquipmentIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSynthesisEquipment msg);
	}
}
