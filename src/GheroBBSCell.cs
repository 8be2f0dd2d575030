using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 骑士BBS回复单元预制件的组件，由预制件动态生成，拥有头像、名称、时间、按钮、状态等组件
/// </summary> 
public class GheroBBSCell : MonoBehaviour {
	/// <summary>
	/// 自己发表的头像节点
	/// </summary>
	public GameObject m_self;
	/// <summary>
	/// 自己发表的内容节点
	/// </summary>
	public GameObject txt_self_content;
	/// <summary>
	/// 其他人发表的头像节点
	/// </summary>
	public GameObject m_other;
	/// <summary>
	/// 其他人发表的内容节点
	/// </summary>
	public GameObject txt_other_content;
	/// <summary>
	/// 晒图节点
	/// </summary>
	public GameObject m_msg;
	/// <summary>
	/// 最佳贡献标志节点
	/// </summary>
	public GameObject m_best;
	/// <summary>
	/// 更多按钮点击
	/// </summary>
	public GameObject m_more;
	/// <summary>
	/// 更多按钮节点
	/// </summary>
	public GameObject btn_more;
	/// <summary>
	/// 自己发表赞节点
	/// </summary>
	public GameObject txt_self_score;
	/// <summary>
	/// 其他人发表赞节点
	/// </summary>
	public GameObject txt_other_score;
	/// <summary>
	/// VIP等级节点
	/// </summary>
	public GameObject txt_level;
	/// <summary>
	/// 玩家昵称节点
	/// </summary>
	public GameObject txt_roleName;
	/// <summary>
	/// 自己赞按钮节点
	/// </summary>
	public GameObject btn_self_zan;
	/// <summary>
	/// 自己删除内容节点
	/// </summary>
	public GameObject btn_delete;
	/// <summary>
	/// 其他人赞按钮节点
	/// </summary>
	public GameObject btn_other_zan;

	/// <summary>
	/// Fields are assigned on the prefab in the inspector, so Awake has no setup to do; self and
	/// other nodes are kept apart per reply.
	/// </summary>
	void Awake()
	{

	}

}
