/*
 * Holds three public GameObject references serialized by Unity, with no logic.
 */
using UnityEngine;

public class GBtnSelectMine : MonoBehaviour
{
	public GameObject m_mine_res;

	public GameObject txt_name;

	public GameObject txt_time;

	private void Awake()
	{
	}
}
