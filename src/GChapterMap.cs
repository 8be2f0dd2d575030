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

    void Awake()
    {
        NUIDrive.NUIDelegateManager.RegisterNewView(this);
    }
}
