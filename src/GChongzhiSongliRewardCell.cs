using UnityEngine;

/// <summary>
/// Name:充值赠礼奖励单格
/// </summary>
public class GChongzhiSongliRewardCell : MonoBehaviour
{
    
    /// <summary>
    /// 领取按钮
    /// </summary>
    public GameObject btn_get_reward;

    /// <summary>
    /// 【未达成】
    /// </summary>
    public GameObject m_can_not_get;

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
    /// 活动描述
    /// </summary>
    public GameObject txt_reward_desc;

    /// <summary>
    /// Left empty. The four m_reward grids and the m_rewards array are filled separately in the
    /// Inspector.
    /// </summary>
    void Awake()
    {
    }
}
