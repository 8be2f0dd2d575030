/*
 * Message with a memberId and a levelup flag; handle forwards it to the static handler when set.
 */
using Share;

namespace juntuan.msg
{
	public class CChangeMemberJob : Net.Message
	{
		public static Handler handler;
		public long memberId;
		public bool levelup;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CChangeMemberJob msg);
	}
}
