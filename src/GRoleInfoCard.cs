/*
 * Holds ten GameObject references plus an m_stars array and its m_starsObj, and registers with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRoleInfoCard : MonoBehaviour {
	
	public GameObject m_bingke;
	
	public GameObject m_bingzhong;
	
	public GameObject m_card_pic;
	
	public GameObject m_data;
	
	public GameObject m_frame;
	
	public GameObject m_level;
	
	public GameObject m_lock;
	
	public GameObject m_main;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	/// <summary>
	/// Empty rather than null until assigned.
	/// </summary>
	public GameObject[] m_stars={};
	
	public GameObject m_starsObj;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
