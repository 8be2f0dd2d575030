/*
 * Marshal pair of float x and y, with no ID constant.
 */
using Share;

namespace battle.msg
{
	public class Pos : Marshal
	{
		public float x; 
		public float y; 
		public Pos() {}
	};
}
