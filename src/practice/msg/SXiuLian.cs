/*
 * Carries a targetHeroId with its xiuLianLevel, xiuLianExp and addOn, a single materialHeroId, a
 * tupoLevel and an autoTupo flag; handle() forwards the message to the static handler when it is
 * set, and otherwise nothing happens.
 */
using Net;
using Share;

namespace practice.msg
{
	public class SXiuLian : Message
	{
		public delegate void Handler(SXiuLian msg);
		public static Handler handler = null;

		public long targetHeroId;

		public int xiuLianLevel;

		public int xiuLianExp;

		/// <summary>
		/// 属性加成
		/// </summary>
		public int addOn;

		/// <summary>
		/// 扣除材料
		/// </summary>
		public long materialHeroId;

		/// <summary>
		/// 修炼后的突破等级
		/// </summary>
		public int tupoLevel;

		/// <summary>
		/// 是否为自动突破
		/// </summary>
		public bool autoTupo;

		public SXiuLian()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}
