public class ChapterEvent
{
	public const string INIT_FINISH = "INIT_FINISH";
	public const string GET_CHAPTER_REWARD = "GET_CHAPTER_REWARD";
	public const string SHOW_SWEEP_PAIGE = "SHOW_SWEEP_PAIGE";
	public const string CLEAR_KILL = "CLEAR_KILL";

	public delegate void Int2Delegate(int chapterId, int stageId);
}
