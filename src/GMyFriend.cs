/*
 * Holds eleven GameObject references set in the Inspector and registers itself with
 * NUIDelegateManager in Awake; most of its field names also appear on GRequest.
 */
using NUIDrive;
using UnityEngine;

public class GMyFriend : MonoBehaviour {
	
	public GameObject btn_detail;
	
	public GameObject m_friend;
	
	public GameObject m_head;
	
	public GameObject m_headFrame;
	
	public GameObject m_herohead;
	
	public GameObject m_hint;
	
	public GameObject m_level;
	
	public GameObject m_messageHint;
	
	public GameObject m_name;
	
	public GameObject txt_time;
	
	public GameObject txt_zhanli;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
