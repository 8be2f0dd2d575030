using UnityEngine;

/// <summary>
/// Name:羁绊名
/// </summary>
public class GJiBanName : MonoBehaviour
{
	/// <summary>
	/// 聚焦识别
	/// </summary>
	public GameObject ckb_jb;
	
	/// <summary>
	/// 激活特效
	/// </summary>
	public  GameObject m_effect_jipan;
	
	/// <summary>
	/// 激活状态
	/// </summary>
	public GameObject m_jihuo;
	
	/// <summary>
	/// 条状状态图标
	/// </summary>
	public GameObject m_notActive;
	
	/// <summary>
	/// 未激活状态
	/// </summary>
	public GameObject m_weijihuo;
	
	/// <summary>
	/// 武将名
	/// </summary>
	public GameObject txt_name;
	
	public GameObject txt_name_1;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
