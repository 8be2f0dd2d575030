using UnityEngine;

/// <summary>
/// 聊天消息单格
/// </summary>
public class GChatMessageCell : MonoBehaviour {
	/// <summary>
	/// 最外部的头像框
	/// </summary>
	public GameObject m_head_frame;
	
	/// <summary>
	/// 头像图标
	/// </summary>
	public GameObject m_head_icon;
	
	/// <summary>
	/// 等级ICON
	/// </summary>
	public GameObject m_Lv;
	
	/// <summary>
	/// 矩形的头像
	/// </summary>
	public GameObject m_rectangle_head;
	
	/// <summary>
	/// Inspector-assigned GameObject; it is null until wired.
	/// </summary>
	public GameObject m_vip_ico;
	
	/// <summary>
	/// vip等级
	/// </summary>
	public GameObject m_vip_level;
	
	/// <summary>
	/// 等级数字
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 聊天信息
	/// </summary>
	public GameObject txt_message;
	
	/// <summary>
	/// 名字
	/// </summary>
	public GameObject txt_role_name;
	
	/// <summary>
	/// 时间
	/// </summary>
	public GameObject txt_time;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }

}
