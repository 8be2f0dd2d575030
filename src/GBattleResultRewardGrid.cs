/*
 * Holds four public GameObject references for Unity to serialize; no logic here uses them.
 */
using UnityEngine;

public class GBattleResultRewardGrid : MonoBehaviour
{
	public GameObject m_frag_mask;

	public GameObject m_reward_frame;

	public GameObject m_reward_icon;

	public GameObject txt_reward_num;

	private void Awake()
	{
	}
}
