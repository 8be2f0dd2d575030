using Share;

namespace activity1.msg
{
	/// <summary>
	/// One red packet of the activity: opened (m_kaiqi) or not yet (m_weikaiqi).
	/// </summary>
	public class Redbeg : Marshal
	{
		public bool opened;
	}
}
