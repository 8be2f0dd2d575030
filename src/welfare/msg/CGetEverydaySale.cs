/*
 * Carries an int id; handle() is empty, so calling it has no effect.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class CGetEverydaySale : Message
	{
		public delegate void Handler(CGetEverydaySale msg);
		public static Handler handler = null;

		public int id;

		public CGetEverydaySale()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}
