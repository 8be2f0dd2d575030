using UnityEngine;

/// <summary>
/// Name:有品阶边框的装备图标补丁
/// </summary>
public class GEquipIconWithFrame : MonoBehaviour
{

	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_equip_frame;
	
	/// <summary>
	/// 装备图标
	/// </summary>
	public GameObject m_equip_icon;

    void Awake()
    {
    }
}
