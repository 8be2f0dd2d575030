/*
 * Message reporting an equipment instanceId with its level and exp; handle forwards it to the
 * static handler if set.
 */
using Share;

namespace equipment.msg
{
	public class SUpgradeEquipment : Net.Message
	{
		public static Handler handler;
		public int instanceId;
		public int level;
		public int exp;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SUpgradeEquipment msg);
	}
}
