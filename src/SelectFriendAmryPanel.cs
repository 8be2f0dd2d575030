/*
 * Lets the player pick a friend's army before a stage battle. onShow stores the stage id, installs
 * OnSGetFriendArmy as the reply handler and asks ChapterMgr for the list. The reply is sorted, and
 * each army gets a cell carrying an AttachObj, through which OnClickCell learns the friend id.
 * OnClickStartBattle sends the stage id and that friend id through ChapterMgr.StartStageBattle,
 * which also records the stage as current.
 */
using chapter.msg;
using System.Collections.Generic;
using UnityEngine;

public class SelectFriendAmryPanel : View
{
    /// <summary>
    /// Strings id shown when any listed army has bXiuLianTime set.
    /// </summary>
    private const int TXT_CHAPTER_IS_KEPING = 2103;
    private UIScrollPanel scrollPanel;
    private SGetFriendArmy msg;

    /// <summary>
    /// -1 until a cell is clicked. Neither onShow nor onHide resets it, so a reopened list marks
    /// the same friend again.
    /// </summary>
    private long friendRoleId = -1;
    private int stageId = -1;
    /// <summary>
    /// Cell showing the selected mark, kept so the next click can restore it; cleared on hide and
    /// destroy.
    /// </summary>
    private GFriendArmy lastSelectedCell;
    private GameObject btn_start;
    private GameObject btn_formation;
    private GameObject btn_back;
    private GameObject scp_army;
    private GFriendArmy m_cell;

    /// <summary>
    /// Stored on each cell's AttachHandler, so a click maps the GameObject back to its friend id
    /// and cell.
    /// </summary>
    class AttachObj
    {
        public long friendId;
        public GFriendArmy gFriendArmy;

        public AttachObj(long friendId, GFriendArmy gFriendArmy)
        {
            this.friendId = friendId;
            this.gFriendArmy = gFriendArmy;
        }
    }

    public class FriendAmryComparor : IComparer<FriendArmy>
    {

        /// <summary>
        /// Example: a friend who is offline at 100 zhanli sorts before a non-friend who is online
        /// at 900. Between two online friends, 900 comes before 100.
        /// </summary>
        public int Compare(FriendArmy x, FriendArmy y)
        {
            if (x.isFriend && !y.isFriend) //x被雇佣, y没被雇佣，则x在左边
            {
                return -1;
            }
            if (!x.isFriend && y.isFriend) //x没被雇佣, y被雇佣，则y在左边
            {
                return 1;
            }
            //如果都被雇佣，则看是否在线，如果都没有被雇佣，则看是否在线
            else if (x.online && !y.online) //x在线，y不在线，则x在左边
            {
                return -1;
            }
            else if (!x.online && y.online) //x不在线，y在线，则y在左边
            {
                return 1;
            }
            //如果都在线，则看哪个战力高, 如果都不在线，则看哪个战力高
            return -x.zhanli.CompareTo(y.zhanli);
        }
    }
    #region 外部接口
    #endregion
    #region 内部实现

    /// <summary>
    /// 自建UI界面
    /// </summary>
    protected override void onInit()
    {
        // scp_army, m_cell and the three buttons must already be assigned when onInit runs.
        scrollPanel = scp_army.GetComponent<UIScrollPanel>();
        // The cell template goes under the scroll panel, which copies it for each army.
        m_cell.name = "cell_army";
        m_cell.transform.SetParent(scp_army.transform, false);
        // The AttachHandler added here is the one OnClickCell and the list builder read on each
        // copy.
        m_cell.gameObject.AddComponent<AttachHandler>();
        m_cell.gameObject.SetActive(false);
        Bind(btn_start, OnClickStartBattle);
        Bind(btn_formation, OnClickForm);
        Bind(btn_back, OnClickBack);
    }

    protected override void onDestroy()
    {
        lastSelectedCell = null;
    }

    /// <summary>
    /// param: the stage id to fight.
    /// </summary>
    protected override void onShow(object param = null, System.Type childView = null)
    {
        // param must be a boxed int; null or another type throws when unboxed.
        stageId = (int)param;
        // The handler is installed before the request goes out, so the reply reaches this panel.
        SGetFriendArmy.handler = OnSGetFriendArmy;
        ChapterMgr.Instance.GetFriendArmy();
        base.onShow(param, childView);
    }

    protected override void onHide(System.Type childView = null)
    {
        if (scrollPanel != null)
        {
            scrollPanel.Release();
            scrollPanel.uiScrollView = null;
        }
        lastSelectedCell = null;
    }

    private void OnClickBack(GameObject go)
    {
        PopView();
    }

    private void OnClickForm(GameObject go)
    {
        ViewManager.Ins.ShowView<FormationPanel>(-1, stageId);
    }
    #endregion

    #region 业务派发

    /// <summary>
    /// 请求好友列表的回包
    /// </summary>
    /// <param name="msg"></param>
    private void OnSGetFriendArmy(SGetFriendArmy msg)
    {
        this.msg = msg;
        List<FriendArmy> friends = msg.friendArmies;
        // A null or empty list still sets a 0-row grid so the panel lays out empty.
        if (friends == null || friends.Count == 0)
        {
            scrollPanel.SetGridsMatrix(0, 2);
            scrollPanel.PreCalculate();
            return;
        }
        // Sorts the message's own list in place.
        friends.Sort(new FriendAmryComparor());
        foreach (FriendArmy friend in friends)
        {
            // One such army shows the message and returns before any cell is made, so the list
            // stays unbuilt.
            if (friend.bXiuLianTime)
            {
                ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, cfg.Strings.Get(TXT_CHAPTER_IS_KEPING).content);
                return;
            }
        }

        // The first cell is created before the loop and reused for index 0.
        GFriendArmy gFriendArmy = scrollPanel.createChild<GFriendArmy>("cell_army", OnClickCell);
        for (int i = 0; i < friends.Count; i++)
        {
            FriendArmy friendArmy = friends[i];
            GFriendArmy gFriendArmyInstance = gFriendArmy;
            if (i != 0)
            {
                gFriendArmyInstance = scrollPanel.createChild<GFriendArmy>("cell_army", OnClickCell);
            }
            gFriendArmyInstance.SetArmyInfo(friendArmy);
            // Only the cell of the chosen friend shows the selected mark.
            gFriendArmyInstance.SetShow(friendArmy.roleId != this.friendRoleId);
            gFriendArmyInstance.transform.localScale = Vector3.one;
            // The remembered friend's cell is pushed to the Lua hook and becomes lastSelectedCell.
            if (friendArmy.roleId == this.friendRoleId)
            {
                LuaDelegateHelper.PushDelegate("FriendAmryPanel.OnSGetFriendArmy_End", gFriendArmyInstance);
                lastSelectedCell = gFriendArmyInstance;
            }
            // Each cell carries its friend's id and itself for OnClickCell.
            gFriendArmyInstance.gameObject.GetComponent<AttachHandler>().attachObj = new AttachObj(friendArmy.roleId, gFriendArmyInstance);
        }
        scrollPanel.SetGridsMatrix(friends.Count, 2);
        scrollPanel.PreCalculate();
        scrollPanel.ResetOriginalPosition();
        scrollPanel.Commit();
    }

    /// <summary>
    /// 好友选择按钮
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCell(GameObject go)
    {
        // SetShow(true) removes the mark from the previous cell and SetShow(false) puts it on the
        // clicked one, matching how the list sets it.
        if (lastSelectedCell != null)
        {
            lastSelectedCell.SetShow(true);
        }
        AttachObj attachObj = (AttachObj)go.GetComponent<AttachHandler>().attachObj;
        attachObj.gFriendArmy.SetShow(false);
        lastSelectedCell = attachObj.gFriendArmy;
        friendRoleId = attachObj.friendId;
    }

    /// <summary>
    /// 开始战斗按钮
    /// </summary>
    /// <param name="go"></param>
    private void OnClickStartBattle(GameObject go)
    {
        // The hook runs only when something has set it.
        if (IntroductionEvent.onClickStartBattle != null)
        {
            IntroductionEvent.onClickStartBattle();
        }
        PlayClick();
        // friendRoleId stays -1 if no cell was picked, and that value is sent as
        // is.
        ChapterMgr.Instance.StartStageBattle(stageId, friendRoleId);
    }

    private void PlayClick()
    {
        BattleSoundMgr.Instance.PlaySoundEffect("Sound/UI/Click.prefab");
    }

    #endregion

    #region ScriptBabel
    protected override void Awake() { }
    #endregion
}
