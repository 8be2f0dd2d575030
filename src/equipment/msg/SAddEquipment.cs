/*
 * Message delivering one Equipment record; the EquipmentMarshal alias names the same type, and
 * handle forwards it to the static handler.
 */
using Share;

namespace equipment.msg
{
	using EquipmentMarshal = equipment.msg.Equipment;

	public class SAddEquipment : Net.Message
	{
		public static Handler handler;
		public EquipmentMarshal equipment;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAddEquipment msg);
	}
}
