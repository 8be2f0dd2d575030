/*
 * Carries items, a Dictionary of int keys to int values; handle() forwards the message to the
 * static handler if set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace packages.msg
{
	public class SItems : Message
	{
		public delegate void Handler(SItems msg);
		public static Handler handler = null;

		public Dictionary<int, int> items;

		public SItems()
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
