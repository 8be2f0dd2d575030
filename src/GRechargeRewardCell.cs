/*
 * Mirrors GNewbieRewardCell's layout: three GameObject references, an m_recharge_rewards array
 * empty by default, its m_recharge_rewardsObj, and four GRewardGrid components; Awake registers it
 * with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GRechargeRewardCell : MonoBehaviour {
	
	public GameObject btn_get_recharge_reward;
	
	public GameObject m_recharge_reward_received;
	
	public GameObject txt_recharge_reward_desc;
	
	public GameObject[] m_recharge_rewards={};
	
	public GameObject m_recharge_rewardsObj;
	
	public GRewardGrid m_reward_1;
	
	public GRewardGrid m_reward_2;
	
	public GRewardGrid m_reward_3;
	
	public GRewardGrid m_reward_4;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
