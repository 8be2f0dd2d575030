/*
 * Holds twelve GameObject references, with numbered m_double1/m_double2 and
 * txt_double1/txt_double2 pairs, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GSignRewardGrid : MonoBehaviour {
	
	public GameObject m_background;
	
	public GameObject m_double1;
	
	public GameObject m_double2;
	
	public GameObject m_frag_mask;
	
	public GameObject m_item_frame;
	
	public GameObject m_item_grid;
	
	public GameObject m_item_icon;
	
	public GameObject m_item_not;
	
	public GameObject m_received;
	
	public GameObject txt_double1;
	
	public GameObject txt_double2;
	
	public GameObject txt_num;
	
	/// <summary>
	/// Called once per instance by Unity, before Start.
	/// </summary>
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
