using System;
using System.Collections.Generic;
using cfg;
using chapter.msg;
using UnityEngine;

/// <summary>
/// Single client-side owner of chapter and stage progress. It is built from ChapterCfg, again when
/// the session closes, and then overwritten by server messages, so every chapter id in config has
/// an entry before any message arrives.
/// </summary>
public class ChapterMgr : Singleton<ChapterMgr>
{
    private const int TXT_CHAPTER_WIN_TIP = 2101;
    private const int TXT_SWEEP_REFUSED = 2102;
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
        mDicChapter = new Dictionary<int, Chapter>();
        mDicStageIdList = new Dictionary<int, List<int>>();
        OnCloseSession();
        mDicChapterList = new Dictionary<int, List<Chapter>>();
    }

    /// <summary>
    /// Until one is set (0 at the start, -1 after a stage reset) it is the current legend chapter
    /// of the server's info.
    /// </summary>
    public int CurLegendChapterId
    {
        get { return mCurLegendChapterId > 0 ? mCurLegendChapterId : GetCurrentChapterId(ChapterType.ZhuanJiXianren, ChapterType.ZhuanJiShu, ChapterType.ZhuanJiWei, ChapterType.ZhuanJiWu); }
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

    /// <summary>
    /// Until one is set (0 at the start, -1 after a stage reset) it is the current normal chapter
    /// of the server's info.
    /// </summary>
    public int CurrentChapterId
    {
        get { return mCurrentChapterId > 0 ? mCurrentChapterId : GetCurrentChapterId(ChapterType.PuTong); }
        set { mCurrentChapterId = value; }
    }

    public void Init()
    {
        SChapterInfo.handler = OnSChapterInfo;
        SGetChapterBonus.handler = OnSGetChapterBonus;
        SSweep.handler = OnSSweep;
        SSweepChapter.handler = OnSSweepChapter;
        SOpenChapter.handler = OnSOpenChapter;
        SCloseChapter.handler = OnSCloseChapter;
        SClearStageKill.handler = OnSClearStageKill;
        SRate.handler = OnSRate;
        SResetStage.handler = OnSResetStage;
        SChapterFightChanceBoughtInfo.handler = OnSChapterFightChanceBoughtInfo;
        SBuyChapterFightChance.handler = OnSBuyChapterFightChance;
        OnlineEvent.OnCloseSession -= OnCloseSession;
        OnlineEvent.OnCloseSession += OnCloseSession;
    }

    public Chapter GetChapter(int chapterId)
    {
        Chapter chapter;
        mDicChapter.TryGetValue(chapterId, out chapter);
        return chapter;
    }

    /// <summary>
    /// The last open chapter of these types in config order, else the first of them; -1 if config
    /// has none.
    /// </summary>
    public int GetCurrentChapterId(params int[] types)
    {
        int current = -1;
        foreach (ChapterCfg chapterCfg in ChapterCfg.GetAll())
        {
            if (Array.IndexOf(types, chapterCfg.type) >= 0 && (current == -1 || mDicChapter[chapterCfg.id].open))
            {
                current = chapterCfg.id;
            }
        }
        return current;
    }

    /// <summary>
    /// 请求可借用的好友部队
    /// </summary>
    public void GetFriendArmy()
    {
        OnlineMgr.Ins.Send(new CGetFriendArmy());
    }

    #region 业务数据

    private void OnCloseSession()
    {
        mDicChapter.Clear();
        mDicStageIdList.Clear();
        // Each config chapter is seeded with an empty ChapterInfo and one blank Stage per
        // configured stage id. Later lookups by config id can therefore index the dictionaries
        // directly without TryGetValue.
        foreach (var chapterCfg in ChapterCfg.GetAll())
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
        mCurrentStageId = stageId;
        OnlineMgr.Ins.Send(msg);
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
        OnlineMgr.Ins.Send(msg);
    }

    /// <summary>
    /// 扫荡章节
    /// </summary>
    public void SweepChapter(int chapterId)
    {
        CSweepChapter msg = new CSweepChapter();
        msg.chapterId = chapterId;
        OnlineMgr.Ins.Send(msg);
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
        msg.level = idx;
        OnlineMgr.Ins.Send(msg);
    }

    /// <summary>
    /// Chapters the server sends that are not in config are ignored. INIT_FINISH fires even when
    /// msg.info is empty.
    /// </summary>
    private void OnSChapterInfo(SChapterInfo msg)
    {
        foreach (var pair in msg.info)
        {
            var chapterId = pair.Key;
            Chapter chapter = null;
            if (mDicChapter.TryGetValue(chapterId, out chapter))
            {
                chapter.Init(chapterId, pair.Value);
            }
        }

        ChapterEvent.Trigger(ChapterEvent.INIT_FINISH);
    }

    private void OnSGetChapterBonus(SGetChapterBonus msg)
    {
        // An idx of -1 from the server stands for the normal chapter reward and is stored under
        // ChapterRate.NormalChapterReward rather than -1.
        if (msg.level == -1)
        {
            mDicChapter[msg.chapterId].rewarded.Add((int) ChapterRate.NormalChapterReward);
        }
        else
        {
            mDicChapter[msg.chapterId].rewarded.Add(msg.level);
        }
        ChapterEvent.Trigger(ChapterEvent.GET_CHAPTER_REWARD);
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
                ChapterEvent.Trigger(ChapterEvent.SHOW_SWEEP_PAIGE, result);
            }
        };
        if (msg.status != -1)
        {
            // There is no sweep animation to run to the end, so the result goes the skip way,
            // which marks the stage and shows the sweep page.
            onClickSkip(new SweepResult(ChapterCfg.GetChapterIDByStageID(msg.stageId), msg.stageId, msg.num, msg.dropDetail));
        }
        else
        {
            ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, Strings.Get(TXT_SWEEP_REFUSED).content);
        }
    }

    private void OnSSweepChapter(SSweepChapter msg)
    {
        // One chapter sweep can return results for several stages; each is applied and shown in
        // order. The drops of the whole chapter come with each of them.
        List<SweepResult> resultList = new List<SweepResult>();
        foreach (int stageId in msg.stageIds)
        {
            resultList.Add(new SweepResult(msg.chapterId, stageId, 1, msg.dropDetail));
        }
        for (int i = 0; i < resultList.Count; i++)
        {
            SweepResult sweepResult = resultList[i];
            // The chapter lookup happens before the null check, so a null entry in resultList
            // throws here rather than being skipped.
            Chapter chapter = mDicChapter[sweepResult.ChapterID];
            if (sweepResult != null)
            {
                if (sweepResult.Win != null)
                {
                    OnSSweepChapter_stage(chapter, chapter.stages[sweepResult.StageID],
                        sweepResult.SweepCount);
                }
                ChapterEvent.Trigger(ChapterEvent.SHOW_SWEEP_PAIGE, sweepResult);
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
                    ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, Strings.Get(TXT_CHAPTER_WIN_TIP).content);
                }
            }
            // A sweep always sets 3 stars, and the chapter rating is recomputed from all stages.
            stage.rate = 3;
            chapter.CalcRate();
        }
    }

    private void OnSOpenChapter(SOpenChapter msg)
    {
        foreach (var pair in msg.chapterId2LeftTime)
        {
            mDicChapter[pair.Key].open = true;
            mDicChapter[pair.Key].timeLeft = pair.Value;
            ChapterEvent.Trigger(ChapterEvent.OPEN_CHAPTER, pair.Key);
        }
    }

    private void OnSCloseChapter(SCloseChapter msg)
    {
        foreach (var pair in msg.chapterId2LeftTime)
        {
            mDicChapter[pair.Key].open = false;
            mDicChapter[pair.Key].timeLeft = pair.Value;
            ChapterEvent.Trigger(ChapterEvent.CLOSE_CHAPTER, pair.Key);
        }
    }

    private void OnSClearStageKill(SClearStageKill msg)
    {
        foreach (int stageId in msg.stageIdSet)
        {
            int chapterId = ChapterCfg.GetChapterIDByStageID(stageId);
            mDicChapter[chapterId].stages[stageId].kill = 0;
            // Decrements without checking the stage's prior kill value, so a repeated clear for the
            // same stage drives chapter.kill below the true count.
            mDicChapter[chapterId].kill--;
        }
        ChapterEvent.Trigger(ChapterEvent.CLEAR_KILL);
    }

    private void OnSRate(SRate msg)
    {
        //通知战斗结束
        if (msg.roleId == 0)
        {
            int chapterId = ChapterCfg.GetChapterIDByStageID(msg.stageId);
            mDicChapter[chapterId].stages[msg.stageId].rate = msg.rate;
            mDicChapter[chapterId].stages[msg.stageId].kill = msg.kill;
            mDicChapter[chapterId].stages[msg.stageId].cost = msg.cost;
            ChapterEvent.Trigger(BattleEvent.BATTLE_END,
                mDicChapter[chapterId].stages[msg.stageId]);
            mDicChapter[chapterId].CalcRate();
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
        int chapterId = ChapterCfg.GetChapterIDByStageID(msg.stageId);
        Chapter chapter = mDicChapter[chapterId];
        int stageId = msg.stageId;
        if (!chapter.stages.ContainsKey(stageId))
        {
            UnityEngine.Debug.LogError(string.Format("已经重置过 重置括图本子{0}时，没有重置过{1}", chapterId, stageId));
            return;
        }
        Stage stage = chapter.stages[stageId];
        // The reply carries the new reset count; rate and kill stay as they are.
        StageInfo stageInfo = new StageInfo { rate = stage.rate, kill = stage.kill, resetedNum = msg.resetedNum };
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
                ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, Strings.Get(TXT_CHAPTER_WIN_TIP).content);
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
        msg.stageId = stageId;
        OnlineMgr.Ins.Send(msg);
    }

    /// <summary>
    /// 购买额外战斗机会
    /// </summary>
    /// <param name="chapterId"></param>
    public void BuyChapterFightChance(int chapterId)
    {
        CBuyChapterFightChance msg = new CBuyChapterFightChance();
        msg.chapterId = chapterId;
        OnlineMgr.Ins.Send(msg);
    }

    private void OnSChapterFightChanceBoughtInfo(SChapterFightChanceBoughtInfo msg)
    {
        mChapterFightChanceBoughtNumJingYan = msg.jingyanBoughtNum;
        mChapterFightChanceBoughtNumJinQian = msg.jinqianBoughtNum;
    }

    /// <summary>
    /// 已购买的战斗机会次数
    /// </summary>
    public int GetChapterFightChanceBoughtNum(int chapterId)
    {
        return chapterId == 3 ? mChapterFightChanceBoughtNumJingYan : chapterId == 2 ? mChapterFightChanceBoughtNumJinQian : 0;
    }

    /// <summary>
    /// The fights a stage of a fight count has left, as its map shows them.
    /// </summary>
    public int GetStageFightCountLeft(int stageId)
    {
        StageCfg stageCfg = StageCfg.Get(stageId);
        return Mathf.Max(0, stageCfg.fightCount - mDicChapter[stageCfg.chapterId].stages[stageId].kill);
    }

    /// <summary>
    /// The fights a chapter of a fight count has left, those bought with them, as its map shows them.
    /// </summary>
    public int GetChapterFightCountLeft(int chapterId)
    {
        return Mathf.Max(0, ChapterCfg.Get(chapterId).fightCount + GetChapterFightChanceBoughtNum(chapterId) - mDicChapter[chapterId].kill);
    }

    private void OnSBuyChapterFightChance(SBuyChapterFightChance msg)
    {
        // Only chapter ids 3 and 2 track purchase counts; buys for other chapters are not counted
        // locally.
        if (msg.chapterId == 3)
        {
            mChapterFightChanceBoughtNumJingYan = msg.boughtNum;
        }
        else if (msg.chapterId == 2)
        {
            mChapterFightChanceBoughtNumJinQian = msg.boughtNum;
        }
        ChapterEvent.Trigger(ChapterEvent.FIGHT_COUNT_CHANGED, msg.chapterId);
    }
    #endregion
}
