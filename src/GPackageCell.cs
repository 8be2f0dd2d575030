/*
 * Groups three GPackageItemGrid components with an m_item_grids array, empty rather than null by
 * default, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GPackageCell : MonoBehaviour {
	
	public GameObject[] m_item_grids={};
	
	public GameObject m_item_gridsObj;
	
	public GPackageItemGrid grp_item_grid_1;
	
	public GPackageItemGrid grp_item_grid_2;
	
	public GPackageItemGrid grp_item_grid_3;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
