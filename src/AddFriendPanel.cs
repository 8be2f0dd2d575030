/*
 * A panel that shows another player's level, name and zhanli, and sends a friend request for that
 * role when the player confirms. onShow must run first, because it stores the role id that
 * OnClickOk later sends. Cancel only hides the panel.
 */
using UnityEngine;
using System;

public class AddFriendPanel : View
{
    private long friendRoleId;
    private GameObject btn_cancel;
    private GameObject btn_ok;
    private GameObject m_mask;
    private GameObject m_Head;
    private GameObject m_headFrame;
    private GameObject txt_level;
    private GameObject m_name;
    private GameObject txt_zhanli;
    private GameObject m_mask_frame;
    private GameObject txt_msg;

	protected override void onInit()
	{
		Bind(btn_cancel, OnClickCancel);
		Bind(btn_ok, OnClickOk);
	}

    /// <summary>
    /// param: the friend.msg.Friend to ask.
    /// </summary>
    protected override void onShow(object param = null, Type childView = null)
    {
        // A param that is not a friend.msg.Friend throws InvalidCastException. A null param passes
        // the cast but throws NullReferenceException at f.roleId.
        friend.msg.Friend f = (friend.msg.Friend)param;
        // The id is cached because the OK click happens after onShow returns, and the request
        // needs it then.
        friendRoleId = f.roleId;
        SetLabelText(txt_level, f.level);
        SetLabelText(m_name, f.name);
        SetLabelText(txt_zhanli, f.zhanli);
    }
    protected override void onHide(Type childView = null)
    {
   
    }

    protected override void onDestroy()
    {

    }

    #region 点击事件

    private void OnClickCancel(GameObject go)
    {
        Hide();
    }

    private void OnClickOk(GameObject go)
    {
        // The request is sent before Hide, and with sendNotification set to true.
        OnlineMgr.Ins.Send(new friend.msg.CFriendRequest { roleId = friendRoleId, sendNotification = true });
        Hide();
    }
    #endregion

    protected override void Awake()
    {
     
    }
}
