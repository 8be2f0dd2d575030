/*
 * Server message with a boss's open flag, hp, time, seq, monster type, myInfo and a players list.
 * The constructor sets players to an empty list rather than null. handle passes the message to the
 * static handler if one is set.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Net;
using Share;
namespace worldboss.msg
{	
    public class SBossStatus : Message {
		public delegate void Handler(SBossStatus msg);
		public static Handler handler;
		public System.Boolean open;
		public System.Int32 hp;
		public System.Int32 time;
		public System.Int32 seq;
		public System.Int32 monsterTypeId;
		public Player myInfo;
		public List<Player> players;
		
		public SBossStatus() {
			players = new List<Player>();
		}
		
        public override void handle() {
			if (handler != null)
				handler(this);
		}
	}
}
