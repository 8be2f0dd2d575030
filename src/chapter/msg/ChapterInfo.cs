/*
 * Marshal state of stage, bonusRewarded, StageInfo entries keyed by int, the open flag, timeLeft
 * and killTime. stages starts empty, while bonusRewarded starts null.
 */
using System.Collections.Generic;
using Share;

namespace chapter.msg
{
	public class ChapterInfo : Marshal{
		public int stage;
		public HashSet<int> bonusRewarded;
		public Dictionary<int, StageInfo> stages = new Dictionary<int, StageInfo>();
		public bool open;
		public int timeLeft;
		public int killTime;
	}
}
