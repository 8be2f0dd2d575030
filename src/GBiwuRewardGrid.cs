/*
 * Holds five public GameObject references that Unity serializes; the class itself neither reads
 * nor updates them.
 */
using UnityEngine;

public class GBiwuRewardGrid : MonoBehaviour
{
	public GameObject m_frag_mask;

	public GameObject m_reward_frame;

	public GameObject m_reward_icon;

	public GameObject txt_reward_amount;

	public GameObject txt_reward_desc;

	private void Awake()
	{
	}
}
