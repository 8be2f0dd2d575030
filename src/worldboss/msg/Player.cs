/*
 * Plain Marshal data holding a rank, a name and a damage value.
 */
using Share;

namespace worldboss.msg
{
	public class Player : Marshal
	{
		public int rank;

		public string name;

		public int damage;

		public Player()
		{
		}
	}
}
