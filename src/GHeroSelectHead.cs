using UnityEngine;

/// <summary>
/// Name:武将选择头像
/// </summary>
public class GHeroSelectHead : MonoBehaviour
{
	/// <summary>
	/// 死亡图标
	/// </summary>
	public GameObject m_dead;
	
	/// <summary>
	/// 武将是否在探索中
	/// </summary>
	public  GameObject m_exploiting;
	
	/// <summary>
	/// 头像边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 头像图片
	/// </summary>
	public GameObject m_head;
	
	/// <summary>
	/// 选择卡牌的边框
	/// </summary>
	public GameObject m_herohead;
	
	/// <summary>
	/// 选中边框
	/// </summary>
	public GameObject m_select;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 卡牌名
	/// </summary>
	public GameObject txt_name;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
