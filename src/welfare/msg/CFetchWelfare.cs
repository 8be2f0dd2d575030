using Net;

namespace welfare.msg
{
	/// <summary>
	/// Client request for the welfare state of one welfare type.
	/// </summary>
	public class CFetchWelfare : Message
	{
		public int welfaretype;
	}
}
