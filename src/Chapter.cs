/*
 * Keeps one chapter's client progress: stages by id, claimed bonus levels, open flag, time left,
 * kills and a star rate from 0 to 3. ChapterMgr makes one per configured chapter. Init rebuilds
 * the stages named in the server's ChapterInfo, then CalcRate derives the chapter rate from them.
 */
using System.Collections.Generic;
using cfg;
using chapter.msg;

/// <summary>
/// 章节对象
/// </summary>
public class Chapter
{
    public class ChapterCompare : IComparer<Chapter>
    {
        public ChapterCompare()
        {
        }

        /// <summary>
        /// Any open YingXiong chapter on the left sorts first regardless of the right side.
        /// Otherwise the order is ascending by timeLeft.
        /// </summary>
        public int Compare(Chapter cInfoLeft, Chapter cInfoRight)
        {
            int curChapterClass = ChapterCfg.Get(cInfoLeft.id).type;
            if (ChapterType.YingXiong == curChapterClass && cInfoLeft.open)
            {
                return -1;
            }
            // Example: timeLeft 30 against 50 gives -20, so the left chapter sorts first.
            return cInfoLeft.timeLeft - cInfoRight.timeLeft;
        }
    }
    public int id;
    public int curStageId;
    /// <summary>
    /// Never reassigned, so entries persist across Init calls.
    /// </summary>
    public readonly Dictionary<int, Stage> stages;
    public HashSet<int> rewarded;
    public int rate;
    public bool open;
    public int timeLeft;
    public int kill;

    public Chapter()
    {
        stages = new Dictionary<int, Stage>();
    }

    /// <summary>
    /// 初始化章节对象
    /// </summary>
    /// <param name="chapterId"></param>
    /// <param name="chapterInfo"></param>
    public void Init(int chapterId, ChapterInfo chapterInfo)
    {
        id = chapterId;
        curStageId = chapterInfo.stage;
        open = chapterInfo.open;
        timeLeft = chapterInfo.timeLeft;
        kill = chapterInfo.killTime;
        if (chapterInfo.bonusRewarded != null)
        {
            // The set is a copy, so later claims change this set and not the message.
            rewarded = new HashSet<int>(chapterInfo.bonusRewarded);
        }
        else
        {
            rewarded = new HashSet<int>();
        }

        foreach (var item in chapterInfo.stages)
        {
            if (stages.ContainsKey(item.Key))
            {
                Stage cache = new Stage();
                cache.resetedNum = stages[item.Key].resetedNum;
                if(stages[item.Key].rate != 0)
                {
                    cache.rate = stages[item.Key].rate;
                }
                cache.kill = stages[item.Key].kill;
                // The old Stage object is swapped out, so any reference held to it goes stale.
                stages[item.Key] = cache;
                stages[item.Key].Init(item.Key, item.Value);
            }
            else
            {
                // Ids absent from config are added too, and CalcRate sums them.
                stages.Add(item.Key, new Stage());
                stages[item.Key].Init(item.Key, item.Value);
            }
        }
        // The chapter's stars are those of its stages.
        CalcRate();
    }

    /// <summary>
    /// maxRate is three per configured stage. Example with 4 stages: totals 12, 9, 8 and 3 give 3,
    /// 2, 1 and 0, since 8 is not above 8.
    /// </summary>
    public void CalcRate()
    {
        int totalRate = 0;
        var chapterCfg = ChapterCfg.Get(id);
        int maxRate = chapterCfg.stageIds.Count * 3;
        foreach (var item in stages)
        {
            totalRate += item.Value.rate;
        }
        if (totalRate >= maxRate)
        {
            rate = 3;
        }
        else if (totalRate > (maxRate / 3.0f * 2.0f))
        {
            rate = 2;
        }
        else if (totalRate >= (maxRate / 3.0f))
        {
            rate = 1;
        }
        else
        {
            rate = 0;
        }
    }
}
