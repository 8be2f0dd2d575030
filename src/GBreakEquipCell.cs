/*
 * Holds five public GameObject references for Unity to serialize; no behavior here.
 */
using UnityEngine;

public class GBreakEquipCell : MonoBehaviour
{
	public GameObject ckb_select;

	public GameObject m_ck;

	public GameObject m_frame;

	public GameObject m_pic;

	public GameObject txt_name;

	private void Awake()
	{
	}
}
