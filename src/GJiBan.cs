using UnityEngine;

/// <summary>
/// Name:羁绊
/// </summary>
public class GJiBan : MonoBehaviour
{
	/// <summary>
	/// 边框，代表是否被激活
	/// </summary>
	public GameObject m_frame;

	/// <summary>
	/// 头像图片
	/// </summary>
	public GameObject m_head;
	
	/// <summary>
	/// 武将头像
	/// </summary>
	public GameObject m_herohead;

	/// <summary>
	/// 加号
	/// </summary>
	public GameObject m_plus;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 文字
	/// </summary>
	public GameObject txt_name;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
