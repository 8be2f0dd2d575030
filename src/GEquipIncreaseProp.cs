using UnityEngine;

/// <summary>
/// Name:装备强化属性补丁
/// </summary>
public class GEquipIncreaseProp : MonoBehaviour
{
	/// <summary>
	/// 属性名标题
	/// </summary>
	public GameObject txt_title;
	
	/// <summary>
	/// 属性文本
	/// </summary>
	public GameObject txt_property;

    void Awake()
    {
    }
}
