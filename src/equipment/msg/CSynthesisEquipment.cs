/*
 * Message carrying an int-to-int map named mapEquipmentIds, so each key appears once; handle
 * forwards it to the static handler.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class CSynthesisEquipment : Net.Message
	{
		public static Handler handler;
		public Dictionary<int, int> mapEquipmentIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSynthesisEquipment msg);
	}
}
