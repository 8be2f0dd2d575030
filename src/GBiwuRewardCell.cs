/*
 * Holds five GBiwuRewardGrid components, the m_rewards array, m_rewardsObj and one text
 * GameObject, all serialized by Unity; nothing in the class connects these fields.
 */
using UnityEngine;

public class GBiwuRewardCell : MonoBehaviour
{
	public GBiwuRewardGrid grp_reward_1;

	public GBiwuRewardGrid grp_reward_2;

	public GBiwuRewardGrid grp_reward_3;

	public GBiwuRewardGrid grp_reward_4;

	public GBiwuRewardGrid grp_reward_5;

	public GameObject[] m_rewards;

	public GameObject m_rewardsObj;

	public GameObject txt_rank_condition;

	private void Awake()
	{
	}
}
