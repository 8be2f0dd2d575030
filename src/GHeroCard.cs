using UnityEngine;

/// <summary>
/// Name:普通武将卡
/// </summary>
public class GHeroCard : MonoBehaviour
{
	/// <summary>
	/// 兵种
	/// </summary>
	public GameObject m_bingzhong;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_cardFrame;
	
	/// <summary>
	/// 卡牌图片
	/// </summary>
	public GameObject m_cardImg;
	
	/// <summary>
	/// 武将上阵标签
	/// </summary>
	public GameObject m_inFormation;
	
	/// <summary>
	/// 星级
	/// </summary>
	public GameObject[] m_stars;
	
	/// <summary>
	/// 星级容器
	/// </summary>
	public GameObject m_starsObj;
	
	/// <summary>
	/// 武将名
	/// </summary>
	public GameObject txt_cardName;
	
	/// <summary>
	/// 武将等级
	/// </summary>
	public GameObject txt_level;

    /// <summary>
    /// Left empty. The m_stars array length is whatever the prefab sets.
    /// </summary>
    void Awake()
    {
    }
}
