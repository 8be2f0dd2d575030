/*
 * Holds eleven GameObject references assigned in the Unity Inspector and registers this component
 * with NUIDelegateManager from Awake; it reads or changes none of them itself.
 */
using NUIDrive;
using UnityEngine;

public class GKickMember : MonoBehaviour {
	
	public GameObject m_headFrame;
	
	public GameObject m_headPic;
	
	public GameObject m_herohead;
	
	public GameObject m_selected;
	
	public GameObject txt_fuTuan;
	
	public GameObject txt_jingYing;
	
	public GameObject txt_level;
	
	public GameObject txt_login;
	
	public GameObject txt_name;
	
	public GameObject txt_tuanYuan;
	
	public GameObject txt_zhanli;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
