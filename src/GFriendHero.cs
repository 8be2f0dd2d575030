using UnityEngine;

/// <summary>
/// Name:好友上阵武将信息卡
/// </summary>
public class GFriendHero : MonoBehaviour
{
	/// <summary>
	/// 兵科图标
	/// </summary>
	public GameObject m_bingke;
	
	/// <summary>
	/// 兵种
	/// </summary>
	public GameObject m_Bingzhong;
	
	/// <summary>
	/// 卡面
	/// </summary>
	public GameObject m_Card;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject m_Level;
	
	///武将星级
	public GameObject[] m_stars;
	
	/// <summary>
	/// 星级
	/// </summary>
	public GameObject m_starsObj;
	
	/// <summary>
	/// 武将等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 武将名
	/// </summary>
	public GameObject txt_name;

    /// <summary>
    /// Left empty. The m_stars array length is whatever the prefab sets.
    /// </summary>
    void Awake()
    {
    }
}
