using UnityEngine;

/// <summary>
/// Name:首充奖励格
/// </summary>
public class GFirstRechargeRewardGrid : MonoBehaviour
{
	/// <summary>
	/// 碎片标签
	/// </summary>
	public GameObject m_frag_mask;
	
	/// <summary>
	/// 奖励图片边框
	/// </summary>
	public GameObject m_reward_frame;
	
	/// <summary>
	/// 奖励图片
	/// </summary>
	public GameObject m_reward_icon;
	
	/// <summary>
	/// 奖品数量
	/// </summary>
	public GameObject txt_reward_amount;
	
	/// <summary>
	/// 奖品名
	/// </summary>
	public GameObject txt_reward_desc;

    void Awake()
    {
    }
}
