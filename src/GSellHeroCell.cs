/*
 * Holds seven GameObject references and registers with NUIDelegateManager in Awake; GSellHeroRow
 * holds seven of these components.
 */
using NUIDrive;
using UnityEngine;

public class GSellHeroCell : MonoBehaviour {
	
	public GameObject ckb_select;
	
	public GameObject m_ck;
	
	public GameObject m_frame;
	
	public GameObject m_herohead;
	
	public GameObject m_pic;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
