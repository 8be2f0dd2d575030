/*
 * Groups seven GSellHeroCell components, grp_cell1 to grp_cell7, beside an m_row array that starts
 * empty, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GSellHeroRow : MonoBehaviour {
	
	public GameObject[] m_row={};
	
	public GameObject m_rowObj;
	
	public GSellHeroCell grp_cell1;
	
	public GSellHeroCell grp_cell2;
	
	public GSellHeroCell grp_cell3;
	
	public GSellHeroCell grp_cell4;
	
	public GSellHeroCell grp_cell5;
	
	public GSellHeroCell grp_cell6;
	
	public GSellHeroCell grp_cell7;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
