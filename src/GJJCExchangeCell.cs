using UnityEngine;

/// <summary>
/// Name:军机处兑换单格
/// </summary>
public class GJJCExchangeCell : MonoBehaviour
{
	/// <summary>
	/// 兑换按钮
	/// </summary>
	public GameObject btn_exchange;
	
	/// <summary>
	/// 碎片标识
	/// </summary>
	public GameObject m_frag_mask;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// icon
	/// </summary>
	public GameObject m_icon;
	
	/// <summary>
	/// Item
	/// </summary>
	public GameObject m_item;
	
	/// <summary>
	/// 描述
	/// </summary>
	public GameObject txt_des;
	
	/// <summary>
	/// 名字
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 价格
	/// </summary>
	public GameObject txt_price;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}
