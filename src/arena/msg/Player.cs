/*
 * Marshal record of rank, score, roleId, formId, mainHeroTypeId, name, level, zhanli, a Troop
 * list, juntuan, winScore and vip. The constructor sets only the type code, so troops starts null.
 */
using System.Collections.Generic;
using Share;
using formation.msg;

namespace arena.msg
{
	public class Player : Marshal
	{
		public int rank; 
		public int score; 
		public long roleId; 
		public int formId; 
		public int mainHeroTypeId; 
		public string name; 
		public int level; 
		public int zhanli; 
		public List<Troop> troops;
		public string juntuan; 
		public int winScore; 
		public int vip; 
		
		

		public Player() {
			type = 24897;
		}
	}
}
