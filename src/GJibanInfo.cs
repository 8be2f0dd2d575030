using UnityEngine;

/// <summary>
/// Name:羁绊信息
/// </summary>
public class GJibanInfo : MonoBehaviour
{
	/// <summary>
	/// 常驻的标签
	/// </summary>
	public GameObject m_activated_forever;
	
	/// <summary>
	/// 随阵的标签
	/// </summary>
	public GameObject m_activated_formation;
	
	/// <summary>
	/// 激活
	/// </summary>
	public GameObject m_jihuo;
	
	/// <summary>
	/// 条状状态图标
	/// </summary>
	public GameObject m_notActive;
	
	/// <summary>
	/// 未激活
	/// </summary>
	public GameObject m_weijihuo;
	
	/// <summary>
	/// 描述
	/// </summary>
	public GameObject txt_jiban_desc;
	
	/// <summary>
	/// 触发状态下文字,羁绊描述
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 羁绊名
	/// </summary>
	public GameObject txt_name_1;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
