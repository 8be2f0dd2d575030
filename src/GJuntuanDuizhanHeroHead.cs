/*
 * Keeps seven GameObject references wired in the Unity Inspector and registers this component
 * through NUIDelegateManager.RegisterNewView from Awake, ahead of Start.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanDuizhanHeroHead : MonoBehaviour {
	
	public GameObject m_bingzhong;
	
	public GameObject m_head_frame;
	
	public GameObject m_head_pic;
	
	public GameObject m_herohead;
	
	public GameObject pgsb_hp;
	
	public GameObject txt_hero_level;
	
	public GameObject txt_hero_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
