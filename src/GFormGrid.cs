using UnityEngine;

/// <summary>
/// Name:阵型格
/// </summary>
public class GFormGrid : MonoBehaviour
{
	/// <summary>
	/// 阵型图标
	/// </summary>
	public GameObject m_form_icon;
	
	/// <summary>
	/// 【新】
	/// </summary>
	public GameObject m_new;
	
	/// <summary>
	/// 选选中焦点框
	/// </summary>
	public GameObject m_select;
	
	///设置中标签
	public GameObject m_set;
	
	/// <summary>
	/// 阵型等级
	/// </summary>
	public GameObject txt_form_level;
	
	/// <summary>
	/// 阵型名
	/// </summary>
	public GameObject txt_form_name;

    void Awake()
    {
    }
}
