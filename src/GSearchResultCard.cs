/*
 * Holds six GameObject references, m_frag_mask through txt_num, and registers itself with
 * NUIDelegateManager in Awake, once per instance.
 */
using NUIDrive;
using UnityEngine;

public class GSearchResultCard : MonoBehaviour {	
	
	public GameObject m_frag_mask;
	
	public GameObject m_pricious_item_effect;
	
	public GameObject m_reward_frame;
	
	public GameObject m_reward_icon;
	
	public GameObject txt_name;
	
	public GameObject txt_num;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
