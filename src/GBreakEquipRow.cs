/*
 * Holds five GBreakEquipCell components plus the m_cells array and m_cellsObj, all serialized by
 * Unity; no code here relates them.
 */
using UnityEngine;

public class GBreakEquipRow : MonoBehaviour
{
	public GBreakEquipCell grp_cell1;

	public GBreakEquipCell grp_cell2;

	public GBreakEquipCell grp_cell3;

	public GBreakEquipCell grp_cell4;

	public GBreakEquipCell grp_cell5;

	public GameObject[] m_cells;

	public GameObject m_cellsObj;

	private void Awake()
	{
	}
}
