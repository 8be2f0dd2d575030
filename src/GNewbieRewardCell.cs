/*
 * Holds three GameObject references, the m_newbie_rewards array with m_newbie_rewardsObj, and four
 * GRewardGrid components, and registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GNewbieRewardCell : MonoBehaviour {
	
	public GameObject btn_get_newbie_reward;
	
	public GameObject m_newbie_reward_received;
	
	public GameObject txt_newbie_reward_desc;
	
	/// <summary>
	/// Defaults to an empty array rather than null.
	/// </summary>
	public GameObject[] m_newbie_rewards={};
	
	public GameObject m_newbie_rewardsObj;
	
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
