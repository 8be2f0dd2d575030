using UnityEngine;

/// <summary>
/// Name:装备格
/// </summary>
public class GEquipGrid : MonoBehaviour
{
	/// <summary>
	/// 强化特效
	/// </summary>
	public GameObject m_effect_composing;
    /// <summary>
    /// 装备碎片
    /// </summary>
    public GameObject m_equip_frag;
	
	/// <summary>
	/// 装备边框
	/// </summary>
	public GameObject m_equip_frame;
	
	/// <summary>
	/// 装备图标
	/// </summary>
	public GameObject m_equip_icon;
	
	/// <summary>
	/// 碎片数量补丁
	/// </summary>
	public GameObject m_frag_num;
	
	/// <summary>
	/// 选中框
	/// </summary>
	public GameObject m_select;
	
	/// <summary>
	/// 装备名
	/// </summary>
	public GameObject txt_equip_name;
	
	/// <summary>
	/// 碎片数量
	/// </summary>
	public GameObject txt_frag_num;
	
	/// <summary>
	/// 信息文本
	/// </summary>
	public GameObject txt_info;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
