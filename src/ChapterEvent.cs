/// <summary>
/// Names the chapter events and carries them through one static hook. Trigger passes a name and an
/// optional argument to whatever onEvent holds, and does nothing while nothing is subscribed.
/// </summary>
public class ChapterEvent
{
	public const string INIT_FINISH = "INIT_FINISH";
	public const string GET_CHAPTER_REWARD = "GET_CHAPTER_REWARD";
	public const string SHOW_SWEEP_PAIGE = "SHOW_SWEEP_PAIGE";
	public const string CLEAR_KILL = "CLEAR_KILL";
	public const string OPEN_CHAPTER = "OPEN_CHAPTER";
	public const string CLOSE_CHAPTER = "CLOSE_CHAPTER";
	public const string FIGHT_COUNT_CHANGED = "FIGHT_COUNT_CHANGED";

	/// <summary>
	/// Carries a chapter id and a stage id.
	/// </summary>
	public delegate void Int2Delegate(int chapterId, int stageId);

	// Raised with one of the names above (or BattleEvent.BATTLE_END) and its argument.
	public static System.Action<string, object> onEvent;
	public static void Trigger(string name, object arg = null) { if (onEvent != null) onEvent(name, arg); }
}
