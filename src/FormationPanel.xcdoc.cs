using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using cfg;
using formation.msg;

//布阵系统界面
public partial class FormationPanel : View
{
    /// <summary>
    /// Text table keys, not counts.
    /// </summary>
    private const int HINT_MAIN = 303;
    private const int HAVE_SAME_HERO = 305;
    private const int AT_LEAST_ONE_HERO = 307;
    private const int TXT_NO_JIBAN_ACTIVATED = 101;
    private const int TXT_NO_MAJOR_SKILL = 136;
    private const int TXT_ALREADY_MAX_ZHANLI = 818;
    //点击界面后上阵的战将
    private GFormationCard mSelectCard;

    //布阵信息
    private readonly Dictionary<int, Troop> mDicCardInfoPos; //key = pos
    private readonly Dictionary<long, Troop> mDicCardInfoId; //key = id
    /// <summary>
    /// Holds each troop once, so repeated hero placements can be found.
    /// </summary>
    private readonly HashSet<Troop> mSetTroop;

    //当然选中的主将的战位
    private int mCurMainPosIndex;
    //主将是否改变过
    private bool mMainChanged;

    // 激活情缘信息：
    private readonly Dictionary<long, HashSet<int>> mDicJibanActivated; //key = HeroId
    // 情缘信息
    private readonly Dictionary<long, List<int>> mDicJiban; //key = HeroId
    
    // 来自出征界面的切换阵型的标志： true为从出征界面而来
    private bool mIsFromYuanjun;

    //控件的功能变换
    enum Operation
    {
        /// <summary>
        /// Clicking a card selects a hero in one mode and sets the main hero in the other.
        /// </summary>
        SelectHero = 0,
        SetMain=1,

    }
    private Operation mOperation;

    #region 组件ID

    // ------主界面------
    private GameObject btn_auto_formation;          //一键排兵按钮
    private GameObject txt_zhanli; //战力

    // 卡牌信息
    private GameObject[] m_Cards;
    private GameObject m_CardsObj;
    private GFormationCard grp_wujiangwei_1;
    private GFormationCard grp_wujiangwei_2;
    private GFormationCard grp_wujiangwei_3;
    private GFormationCard grp_wujiangwei_4;

    // 解锁
    private GameObject[] m_locks;
    private GameObject m_locksObj;
    private GameObject m_lock_mask;
    private GHeroPosUnlock grp_lock2;
    private GHeroPosUnlock grp_lock1;
    private GameObject m_Cards_mask;  //遮罩

    //页面切换按钮
    private GameObject btn_main;
    private GameObject btn_formation;
    private GameObject btn_relationship;

    //拒绝
    private GameObject m_heromask;
    //返回
    private GameObject btn_back;

    //武将阵列选择界面
    private GameObject txt_herohint; 

    //专属武将技能
    private GameObject m_major_skill;
    private GameObject txt_major_skill_desc;
    private GameObject txt_cur_form_name;

    //情缘界面：
    private GameObject m_relationship; 
    private GameObject m_jiban_mask;
    private GameObject m_main;
    //关闭按钮
    private GameObject btn_close_jiban;
    //布阵人物情缘滚动条
    private GameObject scp_relationship;
    private GActivatedJibanCell m_cell; 

    #endregion

    #region 函数

    //初始化
    protected override void onInit()
    {
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时被调用
    protected override void onShow(object param = null, System.Type childView = null)
    {
    }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    {
    }

    //返回主界面
    private void OnClickBack(GameObject go)
    {
    }


    // 点击主界面
    private void OnClickMainPanel(GameObject go)
    {
    }

    //开启专属武将上阵界面
    private void OnMain(GameObject go)
    {
    }


    private void OnClickFormation(GameObject go)
    {
    }

    //点击界面 关闭上阵武将选择界面
    private void OnClickHeroMask(GameObject go)
    {
    }

    /// <summary>
    /// 点击英雄头像
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCard(GameObject go)
    {
    }

    /// <summary>
    /// 设置主将
    /// </summary>
    /// <param name="iPosIndex"></param>
    private void setMain(int iPosIndex)
    {
    }

    /// <summary>
    /// 更新专属技能描述
    /// </summary>
    private void updateMainSkillInfo()
    {
    }

    /// <summary>
    /// 上阵的战将改变 更新
    /// </summary>
    private void OnSelectedHeroFinished()
    {
    }

    /// <summary>
    /// 填充战将卡牌
    /// </summary>
    /// <param name="position"></param>
    /// <param name="heroId"></param>
    private void fillCard(int position, long heroId)
    {
    }
    
    /// <summary>
    /// 同步统计提示的数量
    /// </summary>
    private void syncHint()
    {
    }

    /// <summary>
    /// 从布阵中删除英雄
    /// </summary>
    /// <param name="iPosIndex"></param>
    private void removeCard(int iPosIndex, bool bRemoveDicCardInfoId)
    {
    }

    /// <summary>
    /// 设置显示的战力
    /// </summary>
    private void SetZhanliLabel()
    {
    }


    //一键排兵布阵
    private void OnClickAutoFormation(GameObject go)
    {
    }

    //播放 点击声音
    private void PlayClick()
    {   
    }

    //关闭情缘界面
    private void OnClickCloseJiban(GameObject go)
    {
    }

    //点击情缘按钮
    private void OnClickJiban(GameObject go)
    {
    }

    /// <summary>
    /// 获取布阵中情缘技能
    /// </summary>
    private void getJiban()
    {
    }

    /// <summary>
    /// 填充情缘组
    /// </summary>
    private void fillJiban()
    {
    }

    /// <summary>
    /// 切换主角
    /// </summary>
    /// <param name="mainHeroId"></param>
    private void OnMainHeroChanged(long mainHeroId)
    {
    }

    /// <summary>
    /// 拖动卡牌
    /// </summary>
    /// <param name="go"></param>
    /// <param name="delta"></param>
    private void OnDragCard(GameObject go, Vector2 delta)
    {
    }

    /// <summary>
    /// 按下
    /// </summary>
    /// <param name="go"></param>
    /// <param name="isPress"></param>
    private void OnPressCard(GameObject go, bool isPress)
    {
    }

    /// <summary>
    /// 放开
    /// </summary>
    /// <param name="goDrop"></param>
    /// <param name="goDrag"></param>
    private void OnDropCard(GameObject goDrop, GameObject goDrag)
    {
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }

    #endregion

    #region 排序比较

    /************排序比较************/
    private sealed partial class HeroZhanliDecreaseCmp : IComparer<HeroInfo>
    {//按照战力的从大到小 排序
        /// <summary>
        /// Orders heroes by power from high to low for auto formation.
        /// </summary>
        public HeroZhanliDecreaseCmp()
        { }

        // The hero record carries no power value; its level stands for it.
        public int Compare(HeroInfo x, HeroInfo y)
        {
            return y.level.CompareTo(x.level);
        }

    }

    #endregion
}
