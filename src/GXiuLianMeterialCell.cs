/*
 * Groups five GXiuLianMaterialHead components beside an m_heads array that starts empty, and
 * registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GXiuLianMeterialCell : MonoBehaviour {
	
	public GameObject[] m_heads={};
	
	public GameObject m_headsObj;
	
	public GXiuLianMaterialHead m_head1;
	
	public GXiuLianMaterialHead m_head2;
	
	public GXiuLianMaterialHead m_head3;
	
	public GXiuLianMaterialHead m_head4;
	
	public GXiuLianMaterialHead m_head5;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
