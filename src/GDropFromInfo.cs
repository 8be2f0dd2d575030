using UnityEngine;

/// <summary>
/// Name:来源补丁
/// </summary>
public class GDropFromInfo : MonoBehaviour
{

	/// <summary>
	/// 前往按钮
	/// </summary>
	public GameObject btn_link;
	
	/// <summary>
	/// 不可操作补丁
	/// </summary>
	public GameObject m_invalid;
	
	/// <summary>
	/// 描述
	/// </summary>
	public GameObject txt_drop_desc;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
