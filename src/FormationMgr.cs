/*
 * Keeps the player's formation as sent by the server and applies each server update to it, raising
 * FormationEvent delegates so that panels redraw. Init registers one handler per reply message.
 * The public request methods only send, and the matching handler changes state when the reply
 * comes. The helpers SetHeroByPosition, SetMainHeroByPosition and SetActiveFormHeroId take a
 * Formation argument, so panels can edit a formation other than the player's under the same rules.
 * TroopPositionCompare orders troops by ascending position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using cfg;
using activity.msg;
using formation.msg;
using hero.msg;

/// <summary>
/// Orders troops by their position in display order.
/// </summary>
public sealed class TroopPositionCompare : IComparer<Troop>
{
    /********构造函数********/
    public TroopPositionCompare()
	{}

    /********公共方法********/
    public int Compare(Troop troop_1, Troop troop_2)
    {
        // The battle lays positions out in index order (ArmyMgr), so that index is the display order.
        int position1 = troop_1.position;
        int position2 = troop_2.position;

        // Ascending order: position 1 comes before 2, and equal positions compare as 0.
        if (position1 < position2)
        {
            return -1;
        }

        if (position1 > position2)
        {
            return 1;
        }

        return 0;
    }
}

//布阵管理器
public class FormationMgr : Singleton<FormationMgr>
{
    /*********实体********/
    //布阵信息
    private Formation mFormation;
    //武将布阵信息缓冲
    private readonly List<int> mListCurForms = new List<int>();
    
    /*************解析布阵协议缓冲**********/
    //玩家的激活布阵信息
    private readonly int[] poses;

    /**********提示相关**********/
    private bool mHasNewForm;
    /// <summary>
    /// Reset to 0 when the session closes.
    /// </summary>
    private int mLastShowedZhanli;
    /// <summary>
    /// Main troop's level at the last session close; it stays unchanged when no formation was
    /// received.
    /// </summary>
    private int mOldLevel;
    /// <summary>
    /// Set by the hero-count reply when the count grew; cleared on session close.
    /// </summary>
    private bool mIsHeroNumIncreased;

    //是否拥有新的布阵：用于提示阵容穴位上有新的武将，需要重新布阵
    public bool HasNewForm
    {
        get { return mHasNewForm; }
        set
        {
            mHasNewForm = value;
        }
    }

    //上次已经提示过的战力
    public int LastShowedZhanli
    {
        get { return mLastShowedZhanli; }
        set 
        { 
            mLastShowedZhanli = value;
        }
    }

    public Formation Formation
    {
        get { return mFormation; }
    }

    //已激活的布阵ID
    public List<int> CurFormList
    {
        get { return mListCurForms; }
    }

    /********Singleton初始化重写********/
    public void Init()
    {
        SFormation.handler = OnSFormation;
        SSetHero.handler = OnSSetHero;
        SSetMainHero.handler = OnSSetMainHero;
        SMainHeroChanged.handler = OnSMainHeroChanged;
        SActivateForm.handler = OnSActivateForm;
        SSetFormId.handler = OnSSetFormId;
        SSwapPositionInForm.handler = OnSSwapPositionInForm;
        SUpgradeForm.handler = OnSUpgradeForm;
        SHeroNumChanged.handler = OnSHeroNumChanged;
        SSwapPosition.handler = OnSSwapPosition;
        // Removing before adding keeps one subscription if Init runs again.
        OnlineEvent.OnCloseSession -= OnCloseSession;
        OnlineEvent.OnCloseSession += OnCloseSession;
    }

    // OnCloseSession
    private void OnCloseSession()
    {
        // The level is stored at logout so a level-up during the next session can be detected;
        // a refused login closes the session before any formation came.
        if (mFormation != null)
            mOldLevel = mFormation.troops.Find(t => t.isMain).level;

        mLastShowedZhanli = 0;

        mIsHeroNumIncreased = false;
    }

    //登录成功
    private void OnLoginFinished()
    {
    }

    #region 接受消息事件

    //当前布阵id改变事件
    public int CurFormId
    {
        // Reads the loaded formation, so it needs OnSFormation to have run.
        get { return mFormation.formId; }
        set
        {
            // The old id is captured before the overwrite so that listeners get both ids.
            int old = mFormation.formId;
            mFormation.formId = value;
            if (FormationEvent.OnSetForm != null)
                FormationEvent.OnSetForm(old, value);
        }
    }

    public bool IsHeroNumIncreased
    {
        get { return mIsHeroNumIncreased; }
        set
        {
            mIsHeroNumIncreased = value;
        }
    }

    //获得布阵信息
    private void OnSFormation(SFormation msg)
    {
        // The whole formation is replaced, and the list of activated ids is rebuilt from its keys.
        mFormation = msg.formation;
        mListCurForms.Clear();
        foreach (int formId in mFormation.activeForms.Keys)
            updateCurFormList(formId);
        formationChanged();
    }

    //更新布阵ID列表
    private void updateCurFormList(int activeFormId)
    {
        if (!mListCurForms.Contains(activeFormId))
            mListCurForms.Add(activeFormId);
    }
    
    //下发战力提示过
    public void UpdateLastShowedZhanli(int zhanli)
    {
        LastShowedZhanli = zhanli;
    }

    //布阵设置武将:更新布阵信息
    private void OnSSetHero(SSetHero msg)
    {
        // Updates the troop and every active form's hero list, then notifies listeners.
        SetHeroByPosition(mFormation, msg.position, msg.heroId);
        formationChanged();
    }

    //设置主将:更新布阵信息
    private void OnSSetMainHero(SSetMainHero msg)
    {
        SetMainHeroByPosition(mFormation, msg.position);
        formationChanged();
    }

    //主将更新
    private void OnSMainHeroChanged(SMainHeroChanged msg)
    {
        // Finds the new main hero's troop by id and marks its position main; this raises
        // OnMainHeroChanged, not OnFormationChanged.
        SetMainHeroByPosition(mFormation, mFormation.troops.Find(t => t.heroId == msg.heroId).position);
        if (FormationEvent.OnMainHeroChanged != null)
            FormationEvent.OnMainHeroChanged(msg.heroId);
    }

    private static void formationChanged()
    {
        if (FormationEvent.OnFormationChanged != null)
            FormationEvent.OnFormationChanged();
    }
    #endregion

    #region 发送消息事件

    //设置主将
    public void SetMainHero(int position)
    {
        OnlineMgr.Ins.Send(new CSetMainHero { position = position });
    }

    //设置布阵中武将
    public void SetHero(int position, long heroId)
    {
        OnlineMgr.Ins.Send(new CSetHero { position = position, heroId = heroId });
    }

    //升级布阵
    public void UpgradeForm(int formId, int itemNum)
    {
        OnlineMgr.Ins.Send(new CUpgradeForm { formId = formId, itemNum = itemNum });
    }

    //交换布阵中的位置
    public void SwapPositionInForm(int formId, int pos1, int pos2)
    {
        OnlineMgr.Ins.Send(new CSwapPositionInForm { formId = formId, pos1 = pos1, pos2 = pos2 });
    }


    //接受: 激活布阵完成
    private void OnSActivateForm(SActivateForm msg)
    {
        // Hero lists are filled before the events, so handlers see the new forms.
        onSActivateForm(mFormation, msg);
        foreach (int formId in msg.formIds)
        {
            updateCurFormList(formId);
            if (FormationEvent.OnActivateForm != null)
                FormationEvent.OnActivateForm(formId);
        }
    }

    // A new form starts with the heroes of the troops, in position order.
    private void onSActivateForm(Formation formation, SActivateForm msg)
    {
        // Sorting the troops by position (in place) makes each new form's list follow position
        // order: troops at 2, 1, 3 give the heroes of 1, 2, 3.
        formation.troops.Sort(new TroopPositionCompare());
        foreach (int formId in msg.formIds)
            formation.activeForms[formId] = new ActiveForm { heroes = formation.troops.ConvertAll(t => t.heroId) };
    }

    //接受: 设置激活布阵完成
    private void OnSSetFormId(SSetFormId msg)
    {
        CurFormId = msg.formId;
    }

    // 布阵当中的位置交换
    private void OnSSwapPositionInForm(SSwapPositionInForm msg)
    {
        // pos1 and pos2 index the form's hero list.
        List<long> heroes = mFormation.activeForms[msg.formId].heroes;
        long heroId = heroes[msg.pos1];
        heroes[msg.pos1] = heroes[msg.pos2];
        heroes[msg.pos2] = heroId;
        formationChanged();
    }

    //发送：设置激活布阵
    public void SetFormId(int formId)
    {
        OnlineMgr.Ins.Send(new CSetFormId { formId = formId });
    }

    //接受: 布阵升级完成
    private void OnSUpgradeForm(SUpgradeForm msg)
    {
        onSUpgradeForm(mFormation, msg);
        if (FormationEvent.OnUpgradeForm != null)
            FormationEvent.OnUpgradeForm(msg.formId, msg.exp);
    }

    private void onSUpgradeForm(Formation formation, SUpgradeForm msg)
    {
        formation.activeForms[msg.formId].exp = msg.exp;
    }

    //玩家的武将的数量改变
    private void OnSHeroNumChanged(SHeroNumChanged msg)
    {
        // True only when the count rises; an equal or smaller count gives false.
        IsHeroNumIncreased = msg.heroNum > mFormation.heroNum;
        mFormation.heroNum = msg.heroNum;
        formationChanged();
    }
    #endregion


    //物理交换阵容
    public void SwapPosition(int pos1, int pos2)
    {
        OnlineMgr.Ins.Send(new CSwapPosition { pos1 = pos1, pos2 = pos2 });
    }
    private void OnSSwapPosition(SSwapPosition msg)
    {
        // Either position may be empty.
        Troop troop1 = mFormation.troops.Find(t => t.position == msg.pos1);
        Troop troop2 = mFormation.troops.Find(t => t.position == msg.pos2);
        if (troop1 != null)
            troop1.position = msg.pos2;
        if (troop2 != null)
            troop2.position = msg.pos1;
        formationChanged();
    }

    //设置布阵的HeroId
    public void SetActiveFormHeroId(Formation formation, long oldHeroId, long newHeroId)
    {
        foreach (ActiveForm form in formation.activeForms.Values)
        {
            // Only the first occurrence in each form is replaced; forms without the old id are
            // unchanged.
            int index = form.heroes.IndexOf(oldHeroId);
            if (index >= 0)
                form.heroes[index] = newHeroId;
        }
    }

    //设置布阵的HeroId
    public void SetHeroByPosition(Formation formation, int position, long heroId)
    {
        Troop troop = formation.troops.Find(t => t.position == position);
        // An empty position gets a new troop, added to the list.
        if (troop == null)
        {
            troop = new Troop { position = position };
            formation.troops.Add(troop);
        }
        // Before the overwrite, the troop's previous hero id is replaced by the new one in the
        // active forms, so their lists follow the position's change.
        SetActiveFormHeroId(formation, troop.heroId, heroId);
        troop.heroId = heroId;
    }

    //设置主将布阵中的位置
    public void SetMainHeroByPosition(Formation formation, int position)
    {
        // Only troops at this position are marked main and all others are cleared; if no troop is
        // there, none is main.
        foreach (Troop troop in formation.troops)
            troop.isMain = troop.position == position;
    }
}
