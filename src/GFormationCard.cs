using UnityEngine;

/// <summary>
/// Name:阵型用武将卡
/// </summary>
public class GFormationCard : MonoBehaviour
{
	/// <summary>
	/// 兵科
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
	/// 数据
	/// </summary>
	public GameObject m_Data;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 放阵武将特效
	/// </summary>
	public GameObject m_Hint;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject m_Level;
	
	/// <summary>
	/// 主标签
	/// </summary>
	public GameObject m_Main;
	
	// stars
	public GameObject[] m_stars;
	
	/// <summary>
	/// 修饰
	/// </summary>
	public GameObject m_starsObj;
	
	/// <summary>
	/// 武将等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 技能名
	/// </summary>
	public GameObject txt_major_skill_name;
	
	/// <summary>
	/// 武将名
	/// </summary>
	public GameObject txt_name;

    /// <summary>
    /// Left empty. The m_stars array length is whatever the prefab sets, so code that indexes it
    /// must check Length.
    /// </summary>
    void Awake()
    {
    }
}
