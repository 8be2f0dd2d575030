/*
 * Holds five GameObject references, with selected and notselected counterparts, and registers
 * itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRankTab : MonoBehaviour {
	
	public GameObject m_notselected;
	
	public GameObject m_select;
	
	public GameObject m_selected;
	
	public GameObject txt_name_notselected;
	
	public GameObject txt_name_selected;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
