/*
 * Carries a list of FriendArmy records. handle() forwards the message to the static handler when
 * one is assigned and ignores it otherwise.
 */
using System.Collections.Generic;
using Net;

namespace chapter.msg
{
	public class SGetFriendArmy : Message{
		public List<FriendArmy> friendArmies;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGetFriendArmy msg);

	}
}
