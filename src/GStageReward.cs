/*
 * Holds four GameObject references, ending in txt_reward_num, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GStageReward : MonoBehaviour {
	
	public GameObject m_frag_mask;
	
	public GameObject m_reward_frame;

	public GameObject m_reward_icon;
	
	public GameObject txt_reward_num;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}
