/*
 * Holds eight GameObject references, and GMineFormation holds four of these components; each
 * registers with NUIDelegateManager in its own Awake.
 */
using NUIDrive;
using UnityEngine;

public class GMineHead : MonoBehaviour {
	
	public GameObject m_bingzhong;
	
	public GameObject m_head;
	
	public GameObject m_head_frame;
	
	public GameObject m_head_pic;
	
	public GameObject m_main_mark;
	
	public GameObject pgsb_hp;
	
	public GameObject txt_hero_level;
	
	public GameObject txt_hero_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
