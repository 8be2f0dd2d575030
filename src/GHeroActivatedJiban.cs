using UnityEngine;

/// <summary>
/// Name:已激活的羁绊
/// </summary>
public class GHeroActivatedJiban : MonoBehaviour
{
	/// <summary>
	/// 头像
	/// </summary>
	public GameObject m_head;
	
	/// <summary>
	/// 头像边框
	/// </summary>
	public GameObject m_head_frame;
	
	/// <summary>
	/// 羁绊
	/// </summary>
	public GJibanInfo m_jiban;
	
	/// <summary>
	/// 羁绊条目
	/// </summary>
	public GameObject m_jiban_bg;
	
	/// <summary>
	/// 武将名字
	/// </summary>
	public GameObject txt_hero_name;

    void Awake()
    {
    }
}
