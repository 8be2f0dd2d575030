/*
 * Holds nine GameObject references and registers with NUIDelegateManager in Awake;
 * GXiuLianMeterialCell holds five of these components as m_head1 to m_head5.
 */
using NUIDrive;
using UnityEngine;

public class GXiuLianMaterialHead : MonoBehaviour {
	
	public GameObject btn_minus;
	
	public GameObject m_frame;
	
	public GameObject m_head;
	
	public GameObject m_heroFrag;
	
	public GameObject m_herohead;
	
	public GameObject m_select;
	
	public GameObject txt_item_num;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
