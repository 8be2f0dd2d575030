/*
 * Message with funcStatusMap, a dictionary from int keys to FunctionStatus records, one per key;
 * handle forwards it to the static handler.
 */
using System.Collections.Generic;
using Share;

namespace introduction.msg
{
	using FunctionStatusMarshal = introduction.msg.FunctionStatus;

	public class SFunctionStatus : Net.Message
	{
		public static Handler handler;
		public Dictionary<int, FunctionStatusMarshal> funcStatusMap;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFunctionStatus msg);
	}
}
