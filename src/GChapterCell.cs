using UnityEngine;

/// <summary>
/// Name:章节单格
/// </summary>
public class GChapterCell : MonoBehaviour
{
	/// <summary>
	/// 章节维护提示
	/// </summary>
	public GameObject m_chapter_limit;

	/// <summary>
	/// 【新】标签
	/// </summary>
	public GameObject m_chapter_new;

	/// <summary>
	/// 进度条
	/// </summary>
	public GameObject m_chapter_rate_progress;

	/// <summary>
	/// 获得星星奖励按钮
	/// </summary>
	public GameObject m_chapter_reward;

	/// <summary>
	/// 焦点框环
	/// </summary>
	public GameObject m_frame_activity;

	/// <summary>
	/// 高级关卡边框
	/// </summary>
	public GameObject m_frame_advanced;

	/// <summary>
	/// 普通关卡边框
	/// </summary>
	public GameObject m_frame_normal;

	/// <summary>
	/// 等级限制
	/// </summary>
	public GameObject txt_chapter_level_limit;

	/// <summary>
	/// 维护时间
	/// </summary>
	public GameObject txt_chapter_limit;

	/// <summary>
	/// 章节名
	/// </summary>
	public GameObject txt_chapter_name;

	/// <summary>
	/// 满星通关进度
	/// </summary>
	public GameObject txt_chapter_rate_progress;

	/// <summary>
	/// 活动章节结束时间
	/// </summary>
	public GameObject txt_close_time;

	/// <summary>
	/// 活动章节开启时间
	/// </summary>
	public GameObject txt_open_time;

    void Awake()
    {
        NUIDrive.NUIDelegateManager.RegisterNewView(this);
    }
}
