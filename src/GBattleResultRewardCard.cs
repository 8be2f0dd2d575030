/*
 * Stores nine GameObject references plus the m_stars array, all serialized by Unity; nothing in
 * the class ties the array to m_starsObj or fills either.
 */
using UnityEngine;

public class GBattleResultRewardCard : MonoBehaviour
{
	public GameObject m_bingke;

	public GameObject m_bingzhong;

	public GameObject m_card_pic;

	public GameObject m_Data;

	public GameObject m_frame;

	public GameObject m_level;

	public GameObject[] m_stars;

	public GameObject m_starsObj;

	public GameObject txt_level;

	public GameObject txt_name;

	private void Awake()
	{
	}
}
