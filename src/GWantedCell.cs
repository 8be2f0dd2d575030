/*
 * Holds seven GameObject references, btn_get_reward and m_received among them, and registers
 * itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GWantedCell : MonoBehaviour {
	
	public GameObject btn_get_reward;
	
	public GameObject m_head_frame;
	
	public GameObject m_head_icon;
	
	public GameObject m_received;
	
	public GameObject txt_reward_amount;
	
	public GameObject txt_tips;
	
	public GameObject txt_title;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
