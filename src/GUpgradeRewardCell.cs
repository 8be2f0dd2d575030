/*
 * Shares the layout of GNewbieRewardCell and GRechargeRewardCell: three GameObjects, an
 * m_upgrade_level_rewards array starting empty, its Obj field and four GRewardGrid components;
 * registers in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GUpgradeRewardCell : MonoBehaviour {
	
	public GameObject btn_get_upgrade_reward;
	
	public GameObject m_upgrade_reward_received;
	
	public GameObject txt_upgrade_reward_desc;
	
	public GameObject[] m_upgrade_level_rewards={};
	
	public GameObject m_upgrade_level_rewardsObj;
	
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
