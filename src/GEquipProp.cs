using UnityEngine;

/// <summary>
/// Name:显示条目名称和数值的属性补丁
/// </summary>
public class GEquipProp : MonoBehaviour
{
	/// <summary>
	/// 属性名
	/// </summary>
	public GameObject txt_label;
	
	/// <summary>
	/// 属相文本
	/// </summary>
	public GameObject txt_prop;

    void Awake()
    {
    }
}
