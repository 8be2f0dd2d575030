using UnityEngine;

/// <summary>
/// Name:装备品阶属性补丁
/// </summary>
public class GEquipUpgradeProp : MonoBehaviour
{
	/// <summary>
	/// 标签
	/// </summary>
	public GameObject txt_label;
	
	/// <summary>
	/// 属性1
	/// </summary>
	public GameObject txt_prop1;
	
	/// <summary>
	/// 属性2
	/// </summary>
	public GameObject txt_prop2;

    void Awake()
    {
    }
}
