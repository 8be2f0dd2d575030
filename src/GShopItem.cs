/*
 * Holds seventeen GameObject references wired in the Unity Inspector and registers this component
 * with NUIDelegateManager in Awake; it has no other logic.
 */
using NUIDrive;
using UnityEngine;

public class GShopItem : MonoBehaviour {

	public GameObject m_bigIcon;

	public GameObject m_first;

	public GameObject m_good;

	public GameObject m_hint;

	public GameObject m_IconExtra;

	public GameObject m_limit;

	public GameObject m_monthy_card;

	public GameObject m_price;

	public GameObject txt_dayleft;

	public GameObject txt_everyday;

	public GameObject txt_firstPayRate;

	public GameObject txt_itemName;

	public GameObject txt_itemNum;

	public GameObject txt_limit;

	public GameObject txt_price;

	public GameObject txt_rmbLabel;

	public GameObject txt_yuanbaoLabel;

	/// <summary>
	/// Awake runs once per instance when Unity loads it, before Start, so registration precedes any
	/// Start-time work.
	/// </summary>
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
}
