/*
 * Marshal record with ID 3 mapping byte keys to ReportInfo entries. infos starts null.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class Report : Marshal
	{
		public const int ID = 3;
		public Dictionary<byte , ReportInfo> infos; 
		public Report() {}
	}
}
