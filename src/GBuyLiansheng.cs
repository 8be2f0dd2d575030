/*
 * Holds seven public GameObject references that Unity serializes; the class itself neither reads
 * nor updates any of them.
 */
using UnityEngine;

public class GBuyLiansheng : MonoBehaviour
{
	public GameObject btn_cancel;

	public GameObject btn_ok;

	public GameObject m_mask;

	public GameObject txt_msg;

	public GameObject txt_shiqi;

	public GameObject txt_wuli;

	public GameObject txt_zhili;

	private void Awake()
	{
	}
}
