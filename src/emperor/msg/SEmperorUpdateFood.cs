/*
 * Message with food, maxFood and nextUpdateFoodTime; handle forwards it to the static handler if
 * one is set.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateFood : Net.Message
	{
		public static Handler handler;
		public int food;
		public int maxFood;
		public int nextUpdateFoodTime;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateFood msg);
	}
}
