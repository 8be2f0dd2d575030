/*
 * Groups eleven public GameObject references that Unity serializes so they can be wired in the
 * Inspector; nothing in the class reads or changes them.
 */
using UnityEngine;

public class BuyYueKaGroup : MonoBehaviour
{
	public GameObject btn_month_card_buy;

	public GameObject m_has_buy;

	public GameObject m_hasbuy;

	public GameObject m_icon;

	public GameObject m_jewel_accu_receive;

	public GameObject m_name;

	public GameObject m_notbuy;

	public GameObject txt_desc_not_buy;

	public GameObject txt_jewel_receive_daily;

	public GameObject txt_jewel_receive_now;

	public GameObject txt_month_card_time_left;

	private void Awake()
	{
	}
}
