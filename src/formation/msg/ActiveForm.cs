/*
 * Marshal record pairing an exp value with an ordered list of long hero ids.
 */
using System.Collections.Generic;
using Share;

namespace formation.msg
{
	public class ActiveForm : Marshal
	{
		public int exp;
		public List<long> heroes;
	}
}
