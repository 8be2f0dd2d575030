/*
 * Message with an equipment instanceId and an itemNum; handle forwards it to the static handler
 * when set.
 */
using Share;

namespace equipment.msg
{
	public class CUpgradeEquipment : Net.Message
	{
		public static Handler handler;
		public int instanceId;
		public int itemNum;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CUpgradeEquipment msg);
	}
}
