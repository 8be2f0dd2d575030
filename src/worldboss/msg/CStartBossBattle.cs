/*
 * Has no fields; handle() has an empty body and invokes no handler.
 */
using Net;
using Share;

namespace worldboss.msg
{
	public class CStartBossBattle : Message
	{
		public delegate void Handler(CStartBossBattle msg);
		public static Handler handler = null;

		public CStartBossBattle()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}
