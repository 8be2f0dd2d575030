/*
 * Holds plain GameObject references, two GameObject arrays, three GAchievementRank components and
 * four GRewardGrid components, all public so Unity serializes them. The class runs no code, so
 * nothing here fills these fields or keeps the arrays matched with m_achievement_ranksObj,
 * m_achievement_rewardObj or the numbered fields.
 */
using UnityEngine;

public class GAchievementRewardCell : MonoBehaviour
{
	public GameObject btn_get_achievement_reward;

	public GameObject m_achievement_completed;

	public GameObject[] m_achievement_ranks;

	public GameObject m_achievement_ranksObj;

	public GameObject[] m_achievement_reward;

	public GameObject m_achievement_rewardObj;

	public GAchievementRank m_rank_1;

	public GAchievementRank m_rank_2;

	public GAchievementRank m_rank_3;

	public GRewardGrid m_reward_1;

	public GRewardGrid m_reward_2;

	public GRewardGrid m_reward_3;

	public GRewardGrid m_reward_4;

	public GameObject pgsb_achievement_reward;

	public GameObject txt_achievement_desc;

	public GameObject txt_achievement_name;

	public GameObject txt_achievement_progress;

	private void Awake()
	{
	}
}
