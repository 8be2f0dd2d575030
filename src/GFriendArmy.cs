/*
 * Holds the widgets of one friend-army cell and registers itself with NUIDelegateManager when it
 * wakes. SetArmyInfo fills the name, level and power texts and the friend icon from a FriendArmy
 * message. SetShow switches the selection mark.
 */
using chapter.msg;
using NUIDrive;
using UnityEngine;

/// <summary>
/// One borrowable army of the friend list.
/// </summary>
public class GFriendArmy : MonoBehaviour
{

	public GameObject ckb_army;

	public GameObject grp_Head1;

	public GameObject m_amry;
	public GameObject m_bingke;
	public GameObject m_friendIcon;
	public GameObject m_Head;
	public GameObject m_headFrame;
	public GameObject m_name;
	public GameObject m_selected_mark;
	public GameObject m_selectedIcon;
	public GameObject m_yuanJunIcon;
	
	public GameObject txt_junGongNum;
	public GameObject txt_level;
	public GameObject txt_name;
	public GameObject txt_power;

    void Awake()
    {
        NUIDelegateManager.RegisterNewView(this);
    }

    /// <summary>
    /// Each of the three texts is written through View.SetLabelText. The friend icon is shown only
    /// when army.isFriend is true and hidden otherwise.
    /// </summary>
    public void SetArmyInfo(FriendArmy army)
    {
        View.SetLabelText(txt_name, army.name);
        View.SetLabelText(txt_level, army.level);
        View.SetLabelText(txt_power, army.zhanli);
        m_friendIcon.SetActive(army.isFriend);
    }

    /// <summary>
    /// false marks the cell as the chosen one.
    /// </summary>
    public void SetShow(bool show)
    {
        m_selected_mark.SetActive(!show);
    }
}
