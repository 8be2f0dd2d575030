/*
 * Shows one shop cell under scp_items per ShopCfg row from ShopMgr, copied from the hidden
 * template m_cell, and buys a row's item when its cell is clicked. Each copy is named with its
 * item id, which both the buy refresh and the click use to find the item again. Showing subscribes
 * to ShopEvent.onSBuyItem and rebuilds the list; hiding unsubscribes, so a hidden panel gets no
 * refreshes.
 */
using System;
using System.Collections.Generic;
using cfg;
using UnityEngine;

/// <summary>
/// The shop: one GShopItem cell a ShopCfg row; a click on a cell buys it (a charge goes on to the
/// platform's payment).
/// </summary>
public class ShopPanel : View
{
	private GameObject btn_close;

	private GameObject scp_items;

	private GShopItem m_cell;

	protected override void onInit()
	{
		// The template stays hidden; only its copies are shown.
		m_cell.gameObject.SetActive(false);
		Bind(btn_close, OnClickClose);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		ShopEvent.onSBuyItem += OnSBuyItem;
		FillItems();
	}

	protected override void onHide(Type childView = null)
	{
		ShopEvent.onSBuyItem -= OnSBuyItem;
	}

	private void FillItems()
	{
		foreach (Transform child in scp_items.transform)
			Destroy(child.gameObject);
		List<ShopCfg> items = ShopMgr.Instance.GetShopItems();
		for (int i = 0; i < items.Count; i++)
		{
			GameObject go = NGUITools.AddChild(scp_items, m_cell.gameObject);
			go.name = items[i].id.ToString();
			go.SetActive(true);
			// Cells stack 100 units apart downward: the third row, i = 2, sits at y = -200.
			go.transform.localPosition = new Vector3(0, -i * 100, 0);
			FillItem(go.GetComponent<GShopItem>(), items[i]);
			Bind(go, OnClickItem);
		}
	}

	// 名字, 价格, 限购次数, 月卡剩余天数
	private void FillItem(GShopItem cell, ShopCfg cfg)
	{
		SetLabelText(cell.txt_itemName, cfg.name);
		SetLabelText(cell.txt_price, cfg.price);
		// The limit label shows only when buyLimit is positive; its text, such as 1/3 after one of
		// three buys, is set either way.
		cell.txt_limit.SetActive(cfg.buyLimit > 0);
		SetLabelText(cell.txt_limit, ShopMgr.Instance.GetBuyTimes(cfg.id) + "/" + cfg.buyLimit);
		cell.txt_dayleft.SetActive(cfg.type == ShopItemType.YueKa);
		SetLabelText(cell.txt_dayleft, ShopMgr.Instance.GetYuekaDayLeft(cfg.id));
	}

	private void OnSBuyItem(int itemId)
	{
		foreach (Transform child in scp_items.transform)
			if (child.name == itemId.ToString())
				FillItem(child.GetComponent<GShopItem>(), ShopCfg.Get(itemId));
	}

	private void OnClickItem(GameObject go)
	{
		ShopMgr.Instance.Buy(int.Parse(go.name));
	}

	private void OnClickClose(GameObject go)
	{
		Hide();
	}

	protected override void Awake()
	{
	}
}
