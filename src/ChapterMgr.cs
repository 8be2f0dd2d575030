using System;
using System.Collections.Generic;
using chapter.msg;
using UnityEngine;

/// <summary>
/// Single client-side owner of chapter and stage progress. It is built once from ChapterCfg and
/// then overwritten by server messages, so every chapter id in config has an entry before any
/// message arrives.
/// </summary>
public class ChapterMgr : Singleton<ChapterMgr>
{
    private readonly Dictionary<int, Chapter> mDicChapter;
    private readonly Dictionary<int, List<Chapter>> mDicChapterList;
    private readonly Dictionary<int, List<int>> mDicStageIdList;
    private int mChapterFightChanceBoughtNumJingYan;
    private int mChapterFightChanceBoughtNumJinQian;
    private int mCurLegendChapterId;
    private int mExpChapterId;
    private int mMoneyChapterId;
    private int mCurrentStageId;
    private int mCurrentChapterId;

    public ChapterMgr()
    {
        // Each config chapter is seeded with an empty ChapterInfo and one blank Stage per
        // configured stage id. Later lookups by config id can therefore index the dictionaries
        // directly without TryGetValue.
        mDicChapter = new Dictionary<int, Chapter>();
        mDicStageIdList = new Dictionary<int, List<int>>();
        var chapterCfgList = ChapterCfg.GetAll();
        foreach (var chapterCfg in chapterCfgList)
        {
            Chapter chapter = new Chapter();
            chapter.Init(chapterCfg.id, new ChapterInfo());
            mDicChapter.Add(chapterCfg.id, chapter);
            mDicStageIdList.Add(chapterCfg.id, new List<int>());
            // Stage order in mDicStageIdList follows chapterCfg.stageIds. A duplicate stage id in
            // config would throw in stages.Add.
            for (int j = 0; j < chapterCfg.stageIds.Count; j++)
            {
                mDicStageIdList[chapterCfg.id].Add(chapterCfg.stageIds[j]);
                mDicChapter[chapterCfg.id].stages.Add(chapterCfg.stageIds[j], new Stage());
            }
        }
        mDicChapterList = new Dictionary<int, List<Chapter>>();
    }

    public int CurLegendChapterId
    {
        get { return mCurLegendChapterId; }
        protected set { mCurLegendChapterId = value; }
    }

    public int ExpChapterId
    {
        get { return mExpChapterId; }
        protected set { mExpChapterId = value; }
    }

    public int MoneyChapterId
    {
        get { return mMoneyChapterId; }
        protected set { mMoneyChapterId = value; }
    }

    public int CurrentStageId
    {
        get { return mCurrentStageId; }
        set { mCurrentStageId = value; }
    }

    public int CurrentChapterId
    {
        get { return mCurrentChapterId; }
        set { mCurrentChapterId = value; }
    }

    #region 业务数据

    /// <summary>
    /// Both dictionaries are left empty afterwards and are not re-seeded here. Any handler that
    /// indexes mDicChapter before the constructor data is rebuilt would throw KeyNotFoundException.
    /// </summary>
    private void OnCloseSession()
    {
        mDicChapter.Clear();
        mDicStageIdList.Clear();
    }

    /// <summary>
    /// 通知服务器开始副本战斗
    /// </summary>
    /// <param name="stageId"></param>
    /// <param name="friendRoleId"></param>
    public void StartStageBattle(int stageId, long friendRoleId)
    {
        CStartStageBattle msg = new CStartStageBattle();
        msg.stageId = stageId;
        msg.friendRoleId = friendRoleId;
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.StartStageBattle, msg);
    }

    /// <summary>
    /// 扫荡副本
    /// </summary>
    /// <param name="stageId"></param>
    /// <param name="num"></param>
    public void SweepStage(int stageId, int num)
    {
        CSweep msg = new CSweep();
        msg.stageId = stageId;
        msg.num = num;
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.Sweep, msg);
    }

    /// <summary>
    /// 扫荡章节
    /// </summary>
    public void SweepChapter()
    {
        CSweepChapter msg = new CSweepChapter();
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.SweepChapter, msg);
    }

    /// <summary>
    /// 领取星级服务器评级的奖励
    /// </summary>
    /// <param name="chapterId"></param>
    /// <param name="idx"></param>
    public void GetRateReward(int chapterId, int idx)
    {
        CGetChapterBonus msg = new CGetChapterBonus();
        msg.chapterId = chapterId;
        msg.idx = idx;
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.GetChapterBonus, msg);
    }

    /// <summary>
    /// Chapters the server sends that are not in config are ignored. INIT_FINISH fires even when
    /// msg.infos is empty.
    /// </summary>
    private void OnSChapterInfo(SChapterInfo msg)
    {
        foreach (var pair in msg.infos)
        {
            var chapterId = pair.Key;
            Chapter chapter = null;
            if (mDicChapter.TryGetValue(chapterId, out chapter))
            {
                chapter.Init(chapterId, pair.Value);
            }
        }

        EventDispatcher.TriggerEvent(ChapterEvent.INIT_FINISH);
    }

    private void OnSGetChapterBonus(SGetChapterBonus msg)
    {
        // An idx of -1 from the server stands for the normal chapter reward and is stored under
        // ChapterRate.NormalChapterReward rather than -1.
        if (msg.idx == -1)
        {
            mDicChapter[msg.chapterId].rewarded.Add((int) ChapterRate.NormalChapterReward);
        }
        else
        {
            mDicChapter[msg.chapterId].rewarded.Add(msg.idx);
        }
        TryCatchSyncEvent(ChapterEvent.GET_CHAPTER_REWARD);
    }

    /// <summary>
    /// Hero exp is added before any status check, so it is applied even when status is -1 and no
    /// animation runs.
    /// </summary>
    private void OnSSweep(SSweep msg)
    {
        HeroMgr.Instance.AddExp(msg.heroExp);
        // Used when the player skips the animation. Only results with a Win mark the stage
        // cleared, but every non-null result is still shown on the sweep page.
        Action<SweepResult> onClickSkip = delegate(SweepResult result)
        {
            if(result != null)
            {
                if(result.Win != null)
                {
                    ChapterMgr.Instance.OnSSweepChapter_stage(mDicChapter[result.ChapterID],
                        mDicChapter[result.ChapterID].stages[result.StageID], result.SweepCount);
                }
                EventDispatcher.TriggerEvent<SweepResult>(ChapterEvent.SHOW_SWEEP_PAIGE, result);
            }
        };
        if (msg.status != -1)
        {
            Chapter chapter = mDicChapter[ChapterCfg.GetChapterIDByStageID((int) msg.stageId)];
            Stage stage = chapter.stages[(int) msg.stageId];
            // The last delegate applies the same stage update when the animation runs to the end,
            // so either path marks the stage.
            UIManager.Instance.DoSweepAnim(msg.resultList, msg.status, onClickSkip,
                delegate() { OnSSweepChapter_stage(chapter, stage, msg.sweepNum); }, CfgManager.isAuditDebug);
        }
    }

    private void OnSSweepChapter(SSweepChapter msg)
    {
        // One chapter sweep can return results for several stages; each is applied and shown in
        // order.
        for (int i = 0; i < msg.resultList.Count; i++)
        {
            SweepResult sweepResult = msg.resultList[i];
            // The chapter lookup happens before the null check, so a null entry in resultList
            // throws here rather than being skipped.
            Chapter chapter = mDicChapter[(int) sweepResult.ChapterID];
            if (sweepResult != null)
            {
                if (sweepResult.Win != null)
                {
                    OnSSweepChapter_stage(chapter, chapter.stages[(int)sweepResult.StageID],
                        sweepResult.SweepCount);
                }
                EventDispatcher.TriggerEvent<SweepResult>(ChapterEvent.SHOW_SWEEP_PAIGE, sweepResult);
            }
        }
    }

    // 将两个服务器端消息(Win和Fail)，变成一个Stage_kill
    // 防止在扫荡的时候不向服务器发消息，导致本地客户端和服务器端数据不一致
    private void OnSSweepChapter_stage(Chapter chapter, Stage stage, int num)
    {
        var chapterCfg = ChapterCfg.Get(chapter.id);
        if (chapterCfg == null)
        {
            Debug.LogError("无此章节SSweepChapter_stage\t" + chapter.id);
            return;
        }
        if (num > 0)
        {
            // The kill counter only rises the first time a stage is cleared. Repeat sweeps of a
            // killed stage leave chapter.kill unchanged.
            if (stage.kill != 1)
            {
                stage.kill = 1;
                chapter.kill++;
                // The win tip shows once kills reach the configured stage count. For example, a
                // 6-stage chapter shows it on the 6th new kill.
                if (chapter.kill >= chapterCfg.stageIds.Count)
                {
                    UIManager.Instance.ShowMessage(Message.MsgID.Chapter_Win_Tip);
                }
            }
            // A sweep always sets 3 stars, and the chapter rating is recomputed from all stages.
            stage.rate = 3;
            chapter.CalcRate();
        }
    }

    private void OnSOpenChapter(SOpenChapter msg)
    {
        mDicChapter[msg.chapterId].open = true;
        mDicChapter[msg.chapterId].timeLeft = msg.timeLeft;
    }

    private void OnSCloseChapter(SCloseChapter msg)
    {
        mDicChapter[msg.chapterId].open = false;
    }

    private void OnSClearStageKill(SClearStageKill msg)
    {
        int chapterId = ChapterCfg.GetChapterIDByStageID(msg.stageId);
        mDicChapter[chapterId].stages[msg.stageId].kill = 0;
        // Decrements without checking the stage's prior kill value, so a repeated clear for the
        // same stage drives chapter.kill below the true count.
        mDicChapter[chapterId].kill--;
        TryCatchSyncEvent(ChapterEvent.CLEAR_KILL);
    }

    private void OnSRate(SRate msg)
    {
        //通知战斗结束
        if (msg.roleId == 0)
        {
            mDicChapter[msg.chapterId].stages[msg.stageId].rate = msg.rate;
            mDicChapter[msg.chapterId].stages[msg.stageId].kill = msg.kill;
            mDicChapter[msg.chapterId].stages[msg.stageId].cost = msg.cost;
            EventDispatcher.TriggerEvent(BattleEvent.BATTLE_END,
                mDicChapter[msg.chapterId].stages[msg.stageId]);
            mDicChapter[msg.chapterId].CalcRate();
        }
    }

    private void OnSResetStage(SResetStage msg)
    {
        // All current and chapter-type ids reset to -1 before the stage is validated, even when
        // the method returns early.
        this.mCurLegendChapterId = -1;
        this.mExpChapterId = -1;
        this.mMoneyChapterId = -1;
        this.mCurrentStageId = -1;
        this.mCurrentChapterId = -1;
        StageInfo stageInfo = msg.stage;
        Chapter chapter = mDicChapter[msg.chapterId];
        int stageId = stageInfo.id;
        if (!chapter.stages.ContainsKey(stageId))
        {
            UnityEngine.Debug.LogError(string.Format("已经重置过 重置括图本子{0}时，没有重置过{1}", msg.chapterId, stageId));
            return;
        }
        Stage stage = chapter.stages[stageId];
        int tmpRate = stage.rate;
        int tmpKill = stage.kill;
        // The old rate and kill are captured first so the change made by Init can be compared.
        stage.Init(stageId, stageInfo);
        // 对重置前和重置后进行差异化处理
        if (tmpRate != 0 && tmpRate < stage.rate)
        {
            OnSSweepChapter_stage(chapter, stage, 1);
        }
        if (tmpKill != 1 && stage.kill == 1)
        {
            if (chapter.kill >= ChapterCfg.Get(chapter.id).stageIds.Count)
            {
                UIManager.Instance.ShowMessage(Message.MsgID.Chapter_Win_Tip);
            }
        }
    }
    #endregion

    #region 外部接口

    /// <summary>
    /// 重置图本子某个关卡
    /// </summary>
    /// <param name="stageId"></param>
    public void ResetStage(int stageId)
    {
        CResetStage msg = new CResetStage();
        msg.chapterId = ChapterCfg.Get(ChapterCfg.GetChapterIDByStageID(stageId)).id;
        msg.stageId = stageId;
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.ResetStage, msg);
    }

    /// <summary>
    /// 购买额外战斗机会
    /// </summary>
    /// <param name="chapterId"></param>
    public void BuyChapterFightChance(int chapterId)
    {
        CBuyChapterFightChance msg = new CBuyChapterFightChance();
        msg.chapterId = chapterId;
        NetConection.Instance.sendPacket((int) chapter.cmd.ECmd.BuyChapterFightChance, msg);
    }

    private void OnSChapterFightChanceBoughtInfo(SChapterFightChanceBoughtInfo msg)
    {
        // Keys 3 and 2 of the server map are the JingYan and JinQian chapter ids; a missing key
        // counts as zero purchases.
        mChapterFightChanceBoughtNumJingYan = msg.chapterFightChanceBoghtMap.ContainsKey(3)
            ? msg.chapterFightChanceBoghtMap[3]
            : 0;
        mChapterFightChanceBoughtNumJinQian = msg.chapterFightChanceBoghtMap.ContainsKey(2)
            ? msg.chapterFightChanceBoghtMap[2]
            : 0;
    }

    private void OnSBuyChapterFightChance(SBuyChapterFightChance msg)
    {
        // Only chapter ids 3 and 2 track purchase counts; buys for other chapters are not counted
        // locally.
        if (msg.chapterId == 3)
        {
            mChapterFightChanceBoughtNumJingYan++;
        }
        else if (msg.chapterId == 2)
        {
            mChapterFightChanceBoughtNumJinQian++;
        }
    }
    #endregion
}
