/*
 * Plain Marshal data: an id, a message string and a paramsList of strings.
 */
using System.Collections.Generic;
using Share;

namespace notification.msg
{
	public class Notification : Marshal
	{
		public int id;
		public string message;
		public List<string> paramsList;

		public Notification()
		{
		}
	}
}
