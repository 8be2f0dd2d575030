/*
 * Stores nine public GameObject references serialized by Unity for Inspector assignment; nothing
 * in this class toggles or updates any of them.
 */
using UnityEngine;

public class GBattleBanner : MonoBehaviour
{
	public GameObject m_Bingzhong;

	public GameObject m_fg_blue;

	public GameObject m_fg_red;

	public GameObject m_fg_yellow;

	public GameObject m_head;

	public GameObject m_head_frame;

	public GameObject m_head_frame_leader;

	public GameObject pgsb_hp;

	public GameObject txt_name;

	private void Awake()
	{
	}
}
