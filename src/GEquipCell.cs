using UnityEngine;

/// <summary>
/// Name:装备单格
/// </summary>
public class GEquipCell : MonoBehaviour
{

	/// <summary>
	/// 装备格1
	/// </summary>
	public GEquipGrid grp_grid_1;
	
	/// <summary>
	/// 装备格2
	/// </summary>
	public GEquipGrid grp_grid_2;
	
	/// <summary>
	/// 装备格3
	/// </summary>
	public GEquipGrid grp_grid_3;
	
	/// <summary>
	/// 装备补丁数组
	/// </summary>
	public GameObject[] m_equip_grids;
	
	/// <summary>
	/// 装备补丁
	/// </summary>
	public GameObject m_equip_gridsObj;

    /// <summary>
    /// Left empty. The three grp_grid fields and m_equip_grids are filled separately in the
    /// Inspector.
    /// </summary>
    void Awake()
    {
    }
}
