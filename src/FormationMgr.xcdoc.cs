using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using cfg;
using activity.msg;
using formation.msg;
using hero.msg;

/// <summary>
/// Orders troops by their mapped position, not by the raw position number.
/// </summary>
public sealed class TroopPositionCompare : IComparer<Troop>
{
    /********构造函数********/
    public TroopPositionCompare()
	{}

    /********公共方法********/
    public int Compare(Troop troop_1, Troop troop_2)
    {
        int cp1_1 = troop_1.troopPosition;
        int cp1_2 = troop_2.troopPosition;

        // The mapping puts battle positions into display order; raw positions compare wrongly.
        int cp2_1 = Const.PosMapCompare(cp1_1);
        int cp2_2 = Const.PosMapCompare(cp1_2);

        if (cp2_1 < cp2_2)
        {
            return -1;
        }

        if (cp2_1 > cp2_2)
        {
            return 1;
        }

        // Equal ranks return zero, so List.Sort may leave such troops in any order.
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
    private readonly List<int> mListCurForms; 
    
    /*************解析布阵协议缓冲**********/
    //玩家的激活布阵信息
    private readonly int[] poses;

    /**********提示相关**********/
    private bool mHasNewForm;
    private int mLastShowedZhanli;
    private int mOldLevel;
    private bool mIsHeroNumIncreased;

    //是否拥有新的布阵：用于提示阵容穴位上有新的武将，需要重新布阵
    public bool HasNewForm
    {
        set
        {
        }
    }

    //上次已经提示过的战力
    public int LastShowedZhanli
    {
        set 
        { 
        }
    }

    /********Singleton初始化重写********/
    public void Init()
    {
    }

    // OnCloseSession
    private void OnCloseSession()
    {
        // The level is stored at logout so a level-up during the next session can be detected.
        mOldLevel = Mod.Hero.Level;

        // Resetting to zero makes the power hint show again after the next login.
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
        set
        {
        }
    }

    public bool IsHeroNumIncreased
    {
        set
        {
        }
    }

    //获得布阵信息
    private void OnSFormation(SFormation msg)
    {
    }

    //更新布阵ID列表
    private void updateCurFormList(int activeFormId)
    {
    }
    
    //下发战力提示过
    public void UpdateLastShowedZhanli(int zhanli)
    {
    }

    //布阵设置武将:更新布阵信息
    private void OnSSetHero(SSetHero msg)
    {
    }

    //设置主将:更新布阵信息
    private void OnSSetMainHero(SSetMainHero msg)
    {
    }

    //主将更新
    private void OnSMainHeroChanged(SMainHeroChanged msg)
    {
    }
    #endregion

    #region 发送消息事件

    //设置主将
    public void SetMainHero(int position)
    {
    }

    //设置布阵中武将
    public void SetHero(int position, long heroId)
    {
    }

    //升级布阵
    public void UpgradeForm(int formId, int itemNum)
    {
    }

    //交换布阵中的位置
    public void SwapPositionInForm(int formId, int pos1, int pos2)
    {
    }


    //接受: 激活布阵完成
    private void OnSActivateForm(SActivateForm msg)
    {
    }

    private void onSActivateForm(Formation formation, SActivateForm msg)
    {
    }

    //接受: 设置激活布阵完成
    private void OnSSetFormId(SSetFormId msg)
    {
    }

    // 布阵当中的位置交换
    private void OnSSwapPositionInForm(SSwapPositionInForm msg)
    {
    }

    //发送：设置激活布阵
    public void SetFormId(int formId)
    {
    }

    //接受: 布阵升级完成
    private void OnSUpgradeForm(SUpgradeForm msg)
    {
    }

    private void onSUpgradeForm(Formation formation, SUpgradeForm msg)
    {
    }

    //玩家的武将的数量改变
    private void OnSHeroNumChanged(SHeroNumChanged msg)
    {
    }
    #endregion


    //物理交换阵容
    public void SwapPosition(int pos1, int pos2)
    {
    }
    private void OnSSwapPosition(SSwapPosition msg)
    {
    }

    //设置布阵的HeroId
    public void SetActiveFormHeroId(Formation formation, long oldHeroId, long newHeroId)
    {
    }

    //设置布阵的HeroId
    public void SetHeroByPosition(Formation formation, int position, long heroId)
    {
    }

    //设置主将布阵中的位置
    public void SetMainHeroByPosition(Formation formation, int position)
    {
    }
}
