/// <summary>
/// Tells ZhanyiPanel what to open on; DropFrom also opens the stage's details at once.
/// </summary>
public sealed class OpenStageContext
{
	public OpenStageContext.OpenFrom openFrom;

	public int chapterId;

	public int stageId;

	public enum OpenFrom
	{
		Normal,
		DropFrom
	}
}
