using packages.msg;

/// <summary>
/// One swept stage as the sweep page shows it; Win holds the drops and is null when the sweep failed.
/// </summary>
public class SweepResult
{
    public int ChapterID;
    public int StageID;
    public int SweepCount;
    public DropDetail Win;

    public SweepResult(int chapterId, int stageId, int sweepCount, DropDetail win)
    {
        ChapterID = chapterId;
        StageID = stageId;
        SweepCount = sweepCount;
        Win = win;
    }
}
