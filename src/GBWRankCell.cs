/*
 * Stores fourteen public GameObject references that Unity serializes for assignment in the
 * Inspector. The class defines no logic, so nothing in it shows, hides or fills any of these
 * objects.
 */
using UnityEngine;

public class GBWRankCell : MonoBehaviour
{
	public GameObject m_heroFrame;

	public GameObject m_heroPic;

	public GameObject m_myBg;

	public GameObject m_otherBg;

	public GameObject m_vip;

	public GameObject m_vipPic;

	public GameObject txt_junTuanLabel;

	public GameObject txt_junTuanName;

	public GameObject txt_level;

	public GameObject txt_name;

	public GameObject txt_notJoinJunTuan;

	public GameObject txt_rank;

	public GameObject txt_top_rank;

	public GameObject txt_zhanli;

	private void Awake()
	{
	}
}
