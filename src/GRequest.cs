/*
 * Holds ten GameObject references, btn_accept and btn_reject plus fields also found on GMyFriend,
 * and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRequest : MonoBehaviour {
	
	public GameObject btn_accept;
	
	public GameObject btn_reject;
	
	public GameObject m_friend;
	
	public GameObject m_head;
	
	public GameObject m_headFrame;
	
	public GameObject m_herohead;
	
	public GameObject m_level;
	
	public GameObject m_name;
	
	public GameObject txt_time;
	
	public GameObject txt_zhanli;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
