/*
 * Holds five GameObject references and registers itself with NUIDelegateManager in Awake; several
 * cells in this code embed it as typed fields.
 */
using NUIDrive;
using UnityEngine;

public class GRewardGrid : MonoBehaviour {
	
	public GameObject m_frag_mask;
	
	public GameObject m_reward_frame;
	
	public GameObject m_reward_icon;
	
	public GameObject txt_reward_amount;
	
	public GameObject txt_reward_desc;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
