using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 骑士VIP专属特权列表的页面预制件上的组件，拥有VIP等级文本，选中，活动入口，新活动提示
/// </summary> 
public class Gvipdesctab : MonoBehaviour {
	/// <summary>
	/// VIP等级文本
	/// </summary>
	public GameObject txt_vipdengji;
	/// <summary>
	/// 选中
	/// </summary>
	public GameObject m_select;
	/// <summary>
	/// 活动入口
	/// </summary>
	public GameObject m_activity_label;
	/// <summary>
	/// 新活动提示
	/// </summary>
	public GameObject m_new_hint;
	/// <summary>
	/// 选择框
	/// </summary>
	public GameObject ckb_activity;
	/// <summary>
	/// Nothing runs on wake; the page reads the assigned nodes directly.
	/// </summary>
	void Awake()
	{
	}
}
