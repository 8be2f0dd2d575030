/*
 * Holds btn_event, m_new_hint and m_reward_button_pic, and registers with NUIDelegateManager in
 * Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRewardButtonCell : MonoBehaviour {
	
	public GameObject btn_event;
	
	public GameObject m_new_hint;
	
	public GameObject m_reward_button_pic;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
