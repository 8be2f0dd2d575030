/*
 * Stores ten public GameObject references that Unity serializes for Inspector assignment; no code
 * in the class reads, writes or checks them.
 */
using UnityEngine;

public class GApplyJunTuanCell : MonoBehaviour
{
	public GameObject btn_apply;

	public GameObject btn_cancel;

	public GameObject m_applied;

	public GameObject m_juntuan;

	public GameObject m_selected;

	public GameObject txt_name;

	public GameObject txt_num;

	public GameObject txt_rank;

	public GameObject txt_tuanZhangName;

	public GameObject txt_zhanli;

	private void Awake()
	{
	}
}
