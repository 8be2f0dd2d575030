using UnityEngine;

/// <summary>
/// Name:节日奖励
/// </summary>
public class GFestRewardCell : MonoBehaviour
{

	/// <summary>
	/// 领取按钮
	/// </summary>
	public GameObject btn_get_fest_reward;
	
	/// <summary>
	/// 已领取补丁
	/// </summary>
	public GameObject m_fest_reward_received;
	
	/// <summary>
	/// 奖励补丁数组
	/// </summary>
	public GameObject[] m_fest_rewards;
	
	/// <summary>
	/// 奖励补丁
	/// </summary>
	public GameObject m_fest_rewardsObj;
	
	/// <summary>
	/// 奖励补丁1
	/// </summary>
	public GRewardGrid m_reward_1;
	
	/// <summary>
	/// 奖励补丁2
	/// </summary>
	public GRewardGrid m_reward_2;
	
	/// <summary>
	/// 奖励补丁3
	/// </summary>
	public GRewardGrid m_reward_3;
	
	/// <summary>
	/// 奖励补丁4
	/// </summary>
	public GRewardGrid m_reward_4;
	
	/// <summary>
	/// 节日日期
	/// </summary>
	public GameObject txt_fest_date;
	
	/// <summary>
	/// 描述
	/// </summary>
	public GameObject txt_fest_desc;
	
	/// <summary>
	/// 节日名
	/// </summary>
	public GameObject txt_fest_name;

    /// <summary>
    /// Left empty. The four m_reward grids and m_fest_rewards are filled separately in the
    /// Inspector.
    /// </summary>
    void Awake()
    {
    }
}
