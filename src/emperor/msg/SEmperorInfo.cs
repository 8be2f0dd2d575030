/*
 * Delivers a full EmperorInfo record; handle forwards it to the static handler, and does nothing
 * when none is registered.
 */
using Share;

namespace emperor.msg
{
	using EmperorInfoMarshal = emperor.msg.EmperorInfo;

	public class SEmperorInfo : Net.Message
	{
		public static Handler handler;
		public EmperorInfoMarshal info;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorInfo msg);
	}
}
