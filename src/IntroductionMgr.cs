using System.Collections.Generic;
using cfg;
using introduction.msg;

/// <summary>
/// Base of every tutorial flow. Subclasses supply onInit, onShowView and onViewClicked, and build
/// on the shared dialog, hole and panel helpers.
/// </summary>
public abstract class IntroFlowController
{
    protected IntroductionPanel panel;
    protected bool isInit = false;
    protected int bgr = 0;
    /// <summary>
    /// One string per dialog page. BattleFailFlowController fills it with the texts of its
    /// BattleFailCfg row's text ids.
    /// </summary>
    protected List<string> dialogs;

    protected abstract void onInit();
    protected abstract void onShowView();
    protected abstract void onViewClicked();

    protected IntroFlowController()
    {
    }

    public void OnShowView(IntroductionPanel panel)
    {
        this.panel = panel;
        if (!isInit)
        {
            isInit = true;
            onInit();
        }
        onShowView();
    }

    public void OnViewClicked()
    {
        onViewClicked();
    }

    protected void SetDialogs(List<string> list)
    {
        dialogs = list;
    }

    /// <summary>
    /// Shows the next page of dialogs; each page shows once.
    /// </summary>
    protected void ShowDialog()
    {
        if (dialogs == null || dialogs.Count == 0) return;
        panel.ShowDialog(dialogs[0]);
        dialogs.RemoveAt(0);
    }

    protected void HideDialog()
    {
        panel.HideDialog();
    }

    protected void SetHole(int holeId)
    {
        panel.SetHole(holeId);
    }

    protected void HideHole()
    {
        panel.HideHole();
    }

    protected void HidePanel()
    {
        panel.Hide();
    }

    /// <summary>
    /// Reports the tutorial of this type finished and closes the overlay.
    /// </summary>
    protected void Finish(int introductionType)
    {
        IntroductionMgr.Instance.FinishIntroduction(introductionType);
        HidePanel();
    }
}

// 定义引导的系统事件
public class IntroductionEvent
{
    
    // 战斗引导
    public static Utils.VoidDelegate continueBattle; //继续出兵引导
    public static Utils.VoidDelegate onSelectFriendAmry;

    public static Utils.VoidDelegate onSelectCard; //战斗使用卡牌
    public static Utils.VoidDelegate onSelectConfirm; //战斗选中卡牌后确定
    public static Utils.VoidDelegate onPopUpStageInfo;  //战斗前打开关卡信息
    public static Utils.VoidDelegate onClickAutoPut; //战斗前自动上阵
    
    // 带友军参数的引导相关
    public static Utils.IntDelegate friendAmrySize; //使用大于1个友军后继续战斗

    //进化引导
    public static Utils.VoidDelegate onClickEvolve;//点击进化
    //羁绊引导
    public static Utils.VoidDelegate onClickJiban;//点击羁绊
    //修炼引导
    public static Utils.VoidDelegate onClickXiuLian;//点击修炼
    //进化，羁绊，修炼引导完成事件
    public static Utils.VoidDelegate onFinishEvolveIntroduction; 

    //英雄搜寻
    public static Utils.VoidDelegate showStartSearchView;//搜索
    public static Utils.VoidDelegate onClickSearch;//搜索
    public static Utils.VoidDelegate onShowSearchResult;//搜索
    public static Utils.VoidDelegate onClickConfirmSearchResult;//搜索
    public static Utils.VoidDelegate onClickExitSearch;//搜索

    //编队引导
    public static Utils.VoidDelegate changeFormEnd;//布置阵型
    public static Utils.VoidDelegate clickMainHero;//点击设置主角
    public static Utils.VoidDelegate setMainHeroEnd;//设置主角结束
    public static Utils.VoidDelegate onClickAutoEquip;

    //装备引导
    public static Utils.VoidDelegate onClickEquip;//提示装备
    public static Utils.VoidDelegate onClickEquipSlot;//点击装备槽
    public static Utils.VoidDelegate onClickUpgradeEquipInHeroPanel;//点击升级按钮
    public static Utils.VoidDelegate onClickUpgradeEquip;//点击升级按钮
    public static Utils.VoidDelegate onClickCloseUpgrade;
    public static Utils.VoidDelegate onClickExitHeroPanel;//退出英雄界面

    //开启英雄副本引导
    public static Utils.VoidDelegate onClickHeroChapter;//点击英雄伙伴副本

    //开启日常敌袭副本引导
    public static Utils.VoidDelegate onClickDailyTask;
    public static Utils.VoidDelegate onClickAwardDailyTask;
    public static Utils.VoidDelegate onClickCloseDailyTask;
    public static Utils.VoidDelegate onOpenFunctionFinish;//功能开启引导完成

    //登陆奖励
    public static Utils.VoidDelegate onClickMainPanelLoginGift;//主主界面
    public static Utils.VoidDelegate onClickGetLoginGift;//领取登录奖品
    public static Utils.VoidDelegate onGetLoginGift;//领取登录奖品结束

    // 再次编队引导
    public static Utils.VoidDelegate onClickAutoFormAgain;//点击一键布阵
    public static Utils.VoidDelegate onClickBackFormAgain;//点击返回

    // 升级再升级引导
    public static Utils.VoidDelegate onClickProperty;//查看属性
    public static Utils.VoidDelegate onClickUpgradeHero;//点击升级

    //开始战斗引导
    public static Utils.VoidDelegate onClickStartBattle;//点击进入战斗
}

/// <summary>
/// Tracks the progress of each tutorial by id, and which id currently belongs to each tutorial
/// type. It is updated from server progress and finish messages.
/// </summary>
public class IntroductionMgr : Singleton<IntroductionMgr>
{
    private Dictionary<int, int> mDicIntroductionId2Progress;
    private Dictionary<int, int> mDicIntroductionType2Id;
    /// <summary>
    /// Whether each function id is opened (finished) and its reward taken, from the server.
    /// </summary>
    private Dictionary<int, FunctionStatus> mDicFunctionStatus = new Dictionary<int, FunctionStatus>();
    //关卡通关主线志 Introduction.csv cond此属性为-1
    private readonly int STAGE_FINISH_PROGRESS = -1;
    /// <summary>
    /// Starts false, so nothing runs until it is turned on.
    /// </summary>
    private bool enable = false;

    public void Init()
    {
        SIntroductionProgress.handler = OnSIntroductionProgress;
        SFinishIntroduction.handler = OnFinishIntroduction;
        SFunctionStatus.handler = OnSFunctionStatus;
        SOpenFunction.handler = OnSOpenFunction;
        SRewardFunction.handler = OnSRewardFunction;
    }

    /// <summary>
    /// The open tutorial of the lowest id, the next one to run; -1 when none is open.
    /// </summary>
    public int GetNextIntroductionId()
    {
        int next = -1;
        if (mDicIntroductionId2Progress != null)
            foreach (int id in mDicIntroductionId2Progress.Keys)
                if (next < 0 || id < next) next = id;
        return next;
    }

    /// <summary>
    /// The status of the function, or null when the server told none.
    /// </summary>
    public FunctionStatus GetFunctionStatus(int id)
    {
        FunctionStatus status;
        mDicFunctionStatus.TryGetValue(id, out status);
        return status;
    }

    /// <summary>
    /// Reports the function as opened to the player.
    /// </summary>
    public void OpenFunction(int id)
    {
        COpenFunction msg = new COpenFunction();
        msg.id = id;
        OnlineMgr.Ins.Send(msg);
    }

    /// <summary>
    /// Asks for the reward of an opened function.
    /// </summary>
    public void RewardFunction(int id)
    {
        CRewardFunction msg = new CRewardFunction();
        msg.id = id;
        OnlineMgr.Ins.Send(msg);
    }

    private void OnSFunctionStatus(SFunctionStatus msg)
    {
        mDicFunctionStatus = new Dictionary<int, FunctionStatus>(msg.funcStatusMap);
    }

    private void OnSOpenFunction(SOpenFunction msg)
    {
        FunctionStatus status = GetFunctionStatus(msg.id) ?? (mDicFunctionStatus[msg.id] = new FunctionStatus());
        status.finished = true;
    }

    private void OnSRewardFunction(SRewardFunction msg)
    {
        FunctionStatus status = GetFunctionStatus(msg.id) ?? (mDicFunctionStatus[msg.id] = new FunctionStatus());
        status.rewarded = true;
    }

    /// <summary>
    /// Progress of the tutorial of this type, or -2 when none of that type is open.
    /// </summary>
    public int GetProgress(int introductionType)
    {
        int id, progress;
        if (mDicIntroductionType2Id == null || !mDicIntroductionType2Id.TryGetValue(introductionType, out id)) return -2;
        return mDicIntroductionId2Progress.TryGetValue(id, out progress) ? progress : -2;
    }

    /// <summary>
    /// Takes a tutorial type, not an id. The type-to-id map turns it into an id.
    /// </summary>
    public void FinishIntroduction(int introductionType)
    {
        int id;
        if (mDicIntroductionType2Id == null || !mDicIntroductionType2Id.TryGetValue(introductionType, out id)) return;
        CFinishIntroduction msg = new CFinishIntroduction();
        msg.introductionId = id;
        OnlineMgr.Ins.Send(msg);
    }

    /// <summary>
    /// The progress of each open tutorial id; its IntroductionCfg row gives its type.
    /// </summary>
    private void OnSIntroductionProgress(SIntroductionProgress msg)
    {
        mDicIntroductionId2Progress = new Dictionary<int, int>(msg.progress);
        mDicIntroductionType2Id = new Dictionary<int, int>();
        foreach (int id in msg.progress.Keys)
        {
            IntroductionCfg cfg = IntroductionCfg.Get(id);
            if (cfg != null) mDicIntroductionType2Id[cfg.type] = id;
        }
    }

    private void OnFinishIntroduction(SFinishIntroduction msg)
    {
        IntroductionCfg cfg = IntroductionCfg.Get(msg.introductionId);
        mDicIntroductionId2Progress.Remove(msg.introductionId);
        if (cfg != null) mDicIntroductionType2Id.Remove(cfg.type);
    }
}
