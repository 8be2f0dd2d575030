/*
 * Carries ten public GameObject references that Unity fills from serialized scene or prefab data;
 * the class stores them and runs nothing.
 */
using UnityEngine;

public class EverydaySaleLibao : MonoBehaviour
{
	public GameObject btn_sale;

	public GameObject m_cell;

	public GameObject m_frag_mask;

	public GameObject m_reward;

	public GameObject m_reward_frame;

	public GameObject m_reward_icon;

	public GameObject m_sold_out;

	public GameObject scp_rewards;

	public GameObject txt_reward_amount;

	public GameObject txt_reward_desc;

	private void Awake()
	{
	}
}
