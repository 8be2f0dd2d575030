using UnityEngine;

/// <summary>
/// 组装式装备面板物品列
/// </summary>
public class GEquipRow : MonoBehaviour {

	/// <summary>
	/// 装备槽1
	/// </summary>
	public GSimpleEquipCell grp_cell1;

	/// <summary>
	/// 装备槽2
	/// </summary>
	public GSimpleEquipCell grp_cell2;

	/// <summary>
	/// 装备槽3
	/// </summary>
	public GSimpleEquipCell grp_cell3;

	/// <summary>
	/// 素材栏守望
	/// </summary>
	public GameObject[] m_cells;

	/// <summary>
	/// 素材柜锚点
	/// </summary>
	public GameObject m_cellsObj;
	
	/// <summary>
	/// Left empty. The three grp_cell fields and m_cells are filled separately in the Inspector.
	/// </summary>
	void Awake () {

	}

}
