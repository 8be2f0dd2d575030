/*
 * Marshal record holding a Troop list, heroNum, a formId and an int-keyed map of ActiveForm
 * records.
 */
using System.Collections.Generic;
using Share;

namespace formation.msg
{
	public class Formation : Marshal
	{
		public List<Troop> troops;
		public int heroNum;
		public int formId;
		public Dictionary<int, ActiveForm> activeForms;
	}
}
