/*
 * Message carrying a set of formIds, each present once; handle forwards it to the static handler
 * when set.
 */
using System.Collections.Generic;
using Share;

namespace formation.msg
{
	public class SActivateForm : Net.Message
	{
		public static Handler handler;
		public HashSet<int> formIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SActivateForm msg);
	}
}
