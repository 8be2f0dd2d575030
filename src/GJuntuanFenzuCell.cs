/*
 * Holds fourteen GameObject references set in the Unity Inspector, many paired by suffix 1 and 2
 * (m_juntuan, m_win, m_lose, txt_name, txt_zhanli), and registers itself with NUIDelegateManager
 * in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanFenzuCell : MonoBehaviour {
	
	public GameObject btn_guanzhan;
	
	public GameObject m_bg_other;
	
	public GameObject m_bg_self;
	
	public GameObject m_juntuan1;
	
	public GameObject m_juntuan2;
	
	public GameObject m_lose1;
	
	public GameObject m_lose2;
	
	public GameObject m_lunkong;
	
	public GameObject m_win1;
	
	public GameObject m_win2;
	
	public GameObject txt_name1;
	
	public GameObject txt_name2;
	
	public GameObject txt_zhanli1;
	
	public GameObject txt_zhanli2;
	
	/// <summary>
	/// Unity calls Awake once per instance, before Start.
	/// </summary>
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
