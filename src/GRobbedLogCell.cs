/*
 * Holds nine GameObject references, including paired m_result_win and m_result_lost objects and
 * two m_icon objects, and registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRobbedLogCell : MonoBehaviour {
	
	public GameObject m_be_robbed_goods;
	
	public GameObject m_icon_hunli;
	
	public GameObject m_icon_money;
	
	public GameObject m_result_lost;
	
	public GameObject m_result_win;
	
	public GameObject txt_level;
	
	public GameObject txt_log;
	
	public GameObject txt_robbed_output;
	
	public GameObject txt_role_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
