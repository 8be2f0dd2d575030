/*
 * Carries an int roomId; handle() has an empty body.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CWabao : Message
	{
		public delegate void Handler(CWabao msg);
		public static Handler handler = null;

		public int roomId;

		public CWabao()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}
