/*
 * Holds six GameObject references and registers with NUIDelegateManager in Awake; GPackageCell
 * holds three of these components.
 */
using NUIDrive;
using UnityEngine;

public class GPackageItemGrid : MonoBehaviour {
	
	public GameObject m_equip_frag;
	
	public GameObject m_item_frame;
	
	public GameObject m_item_icon;
	
	public GameObject m_select;
	
	public GameObject txt_item_name;
	
	public GameObject txt_item_num;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
