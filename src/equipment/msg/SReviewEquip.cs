/*
 * Message carrying a set of int values named equips; handle passes it to the static handler if one
 * exists.
 */
using System.Collections.Generic;
using Share;

namespace equipment.msg
{
	public class SReviewEquip : Net.Message
	{
		public static Handler handler;
		public HashSet<int> equips;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewEquip msg);
	}
}
