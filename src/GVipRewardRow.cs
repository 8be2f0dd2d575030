/*
 * Groups four GRewardGrid components with an m_rewards array, empty by default, and registers
 * itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GVipRewardRow : MonoBehaviour {
	
	public GameObject[] m_rewards={};
	
	public GameObject m_rewardsObj;
	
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
