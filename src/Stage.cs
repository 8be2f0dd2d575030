/*
 * Stage keeps one stage's progress. Init copies id, rate, kill and resetedNum from a StageInfo and
 * leaves cost and fightCount as they were. ChapterBattleContext carries one battle's stage id and
 * its new-stage and new-chapter flags.
 */
using chapter.msg;

public class Stage
{
    public int id;
    public int rate;
    public int kill;
    public int cost;
    public int fightCount;
    public int resetedNum;

    public Stage()
    {
    }

    public void Init(int stageId, StageInfo stageInfo)
    {
        id = stageId;
        rate = stageInfo.rate;
        kill = stageInfo.kill;
        resetedNum = stageInfo.resetedNum;
    }
}

public class ChapterBattleContext
{
	/// <summary>
    /// 关卡ID
    /// </summary>
	public int stageId;
    /// <summary>
    /// 开启了新的关卡
    /// </summary>
    public bool openedNewStage;
    /// <summary>
    /// 开启了新的章节
    /// </summary>
    public bool openedNewChapter;
}
