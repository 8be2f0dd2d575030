using UnityEngine;

/// <summary>
/// Name:装备图像
/// </summary>
public class GEquipPic : MonoBehaviour
{
	/// <summary>
	/// 空闲状态
	/// </summary>
	public GameObject m_avtive;
	
	/// <summary>
	/// 底图
	/// </summary>
	public GameObject m_base;
	
	/// <summary>
	/// 图标边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 空闲状态文本
	/// </summary>
	public GameObject m_hint;
	
	/// <summary>
	/// 图标
	/// </summary>
	public GameObject m_pic;

    void Awake()
    {
    }
}
