using UnityEngine;

/// <summary>
/// Name:关卡地图
/// </summary>
public class GChapterMap : MonoBehaviour
{
	/// <summary>
	/// 地图图片
	/// </summary>
	public GameObject m_chapter_map;
	
	/// <summary>
	/// 精英关卡格
	/// </summary>
	public GStageIcon m_stage_grid_boss;
	
	/// <summary>
	/// 普通关卡格
	/// </summary>
	public GStageIcon m_stage_grid_normal;

    /// <summary>
    /// Left empty. The two stage grids are typed GStageIcon, so the Inspector only accepts objects
    /// that carry that component.
    /// </summary>
    void Awake()
    {
    }
}
