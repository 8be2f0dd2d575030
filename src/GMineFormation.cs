/*
 * Groups four GMineHead references and an m_heads array that starts empty rather than null; Awake
 * registers it with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GMineFormation : MonoBehaviour {
	
	public GameObject[] m_heads={};
	
	public GameObject m_headsObj;
	
	public GMineHead grp_head1;
	
	public GMineHead grp_head2;
	
	public GMineHead grp_head3;
	
	public GMineHead grp_head4;

	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
