/*
 * Message carrying an ordered List of Equipment records; handle forwards it to the static handler
 * when one is set.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	using EquipmentMarshal = equipment.msg.Equipment;

	public class SEquipment : Net.Message
	{
		public static Handler handler;
		public List<EquipmentMarshal> equipments;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEquipment msg);
	}
}
