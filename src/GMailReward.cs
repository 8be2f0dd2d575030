/*
 * Holds five GameObject references and registers itself with NUIDelegateManager in Awake;
 * GMailInfo refers to it through its m_cell field.
 */
using NUIDrive;
using UnityEngine;

public class GMailReward : MonoBehaviour {
	
	public GameObject m_frag_mask;
	
	public GameObject m_reward;
	
	public GameObject m_reward_frame;
	
	public GameObject m_reward_icon;
	
	public GameObject txt_reward_amount;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
