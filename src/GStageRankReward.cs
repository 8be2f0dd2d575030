/*
 * Declares the same five GameObject fields as GRewardGrid and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GStageRankReward : MonoBehaviour {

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
