/*
 * Stores nine public GameObject references that Unity serializes so they can be assigned in the
 * Inspector; the class runs no logic.
 */
using UnityEngine;

public class GApplyInfo : MonoBehaviour
{
	public GameObject m_headFrame;

	public GameObject m_headPic;

	public GameObject m_herohead;

	public GameObject m_selected;

	public GameObject m_selectedPic;

	public GameObject txt_level;

	public GameObject txt_login;

	public GameObject txt_name;

	public GameObject txt_zhanli;

	private void Awake()
	{
	}
}
