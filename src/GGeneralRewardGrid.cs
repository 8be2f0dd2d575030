using UnityEngine;

/// <summary>
/// Name:普通奖励格子
/// </summary>
public class GGeneralRewardGrid : MonoBehaviour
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

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
