/*
 * Marshal record of one post: id, content, score and the role's name and level.
 */
using Share;

namespace hero.msg
{
	public class HeroPost : Marshal
	{
		public int id;
		public string content;
		public int score;
		public string roleName;
		public int roleLevel;
	}
}
