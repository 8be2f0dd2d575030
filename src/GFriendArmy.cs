using UnityEngine;

/// <summary>
/// Holds only Inspector-assigned GameObject references; none of the fields are documented.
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

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
