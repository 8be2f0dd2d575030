/*
 * Message with a heroId and a packages.msg.DropDetail record; handle forwards it to the static
 * handler when one is assigned.
 */
using Share;

namespace hero.msg
{
	using DropDetailMarshal = packages.msg.DropDetail;

	public class SHeroRibath : Net.Message
	{
		public static Handler handler;
		public long heroId;
		public DropDetailMarshal dropDetail;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHeroRibath msg);
	}
}
