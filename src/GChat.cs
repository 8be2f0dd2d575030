using UnityEngine;

/// <summary>
/// 我与对方的聊天信息
/// </summary>
public class GChat : MonoBehaviour {

	/// <summary>
	/// 代表对方
	/// </summary>
	public GameObject m_opponent;
	
	/// <summary>
	/// 代表自己
	/// </summary>
	public GameObject m_me;
	
	/// <summary>
	/// 消息
	/// </summary>
	public GameObject m_message;
	
	/// <summary>
	/// 消息锚点
	/// </summary>
	public GameObject m_message_0;
	
	/// <summary>
	/// 背景容器
	/// </summary>
	public GameObject m_my_bg;
	
	/// <summary>
	/// 聊天好友的头像
	/// </summary>
	public GameObject m_friendHead;
	
	/// <summary>
	/// 聊天好友的头像边框
	/// </summary>
	public GameObject m_friendHeadFrame;
	
	/// <summary>
	/// 自己的头像
	/// </summary>
	public GameObject m_myHead;
	
	/// <summary>
	/// 自己的头像边框
	/// </summary>
	public GameObject m_myHeadFrame;

	/// <summary>
	/// 其他玩家背景
	/// </summary>
	public GameObject m_other_background;


	/// <summary>
	/// Left empty. This component only holds references set in the Inspector.
	/// </summary>
	void Awake (){

	}

}
