using UnityEngine;

/// <summary>
/// Name:章节完成奖励单格
/// </summary>
public class GChapterRateRewardCell : MonoBehaviour
{	
	/// <summary>
	/// 领取按钮
	/// </summary>
	public GameObject btn_get_reward;
	
	/// <summary>
	/// 奖励补丁1
	/// </summary>
	public GStageRankReward grp_reward_1;
	
	/// <summary>
	/// 奖励补丁2
	/// </summary>
	public GStageRankReward grp_reward_2;
	
	/// <summary>
	/// 奖励补丁3
	/// </summary>
	public GStageRankReward grp_reward_3;
	
	/// <summary>
	/// 奖励已领取
	/// </summary>
	public GameObject m_reward_received;
	
	/// <summary>
	/// 奖品补丁数组
	/// </summary>
	public GameObject[] m_rewards;
	
	/// <summary>
	/// 奖励补丁
	/// </summary>
	public GameObject m_rewardsObj;

	/// <summary>
	/// 星级需求
	/// </summary>
	public GameObject txt_star_need;

    /// <summary>
    /// Left empty. The three grp_reward fields and the m_rewards array are filled separately in the
    /// Inspector, and nothing here keeps them in step.
    /// </summary>
    void Awake()
    {
    }
}
