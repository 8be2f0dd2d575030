/*
 * Carries an int status; handle() passes the message to the static handler when it is not null.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class SPerpareLootBattle : Message
	{
		public delegate void Handler(SPerpareLootBattle msg);
		public static Handler handler = null;

		public int status;

		public SPerpareLootBattle()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}
