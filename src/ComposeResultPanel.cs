/*
 * Shows the result of a hero or equipment compose. The ComposeContext passed to onShow picks which
 * caption is shown and whether the name comes from the hero or the equipment config. The name is
 * filled one frame after the show, and the OK button and the panel background both close the panel
 * through one guarded path.
 */
using System.Collections;
using Net;
using UnityEngine;

public sealed class ComposeContext
{
	public enum ComposeType
	{
		Hero,
		Equip
	}

	public ComposeType type;
	public int id;
}

public class ComposeResultPanel : View
{
	ComposeContext mComposeContext;
	/// <summary>
	/// Set when a close starts and cleared on each show, so repeated clicks issue only one Hide.
	/// </summary>
	bool mHiding;

	GameObject m_main;
	GameObject btn_ok;
	GameObject m_caption_equip;
	GameObject m_caption_hero;
	GameObject m_icon;
	GameObject m_frame;
	GameObject txt_name;

	public ComposeResultPanel()
	{
	}

	protected override void onInit()
	{
		Bind(btn_ok, OnClickOK);
		Bind(m_main, OnClickClose);
		Bind(m_icon, OnClickIcon);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		mHiding = false;
		// The param must be a ComposeContext; the cast throws on any other type.
		mComposeContext = (ComposeContext)param;
		// Clears the previous name so it does not stay visible during the frame before fillInfo
		// runs.
		SetLabelText(txt_name, "");
		StartCoroutine(fillInfo());
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	IEnumerator fillInfo()
	{
		// Waits one frame before reading the context and filling the labels.
		yield return null;
		bool equip = mComposeContext.type == ComposeContext.ComposeType.Equip;
		m_caption_equip.SetActive(equip);
		m_caption_hero.SetActive(!equip);
		SetLabelText(txt_name, equip ? cfg.EquipmentCfg.Get(mComposeContext.id).name : cfg.HeroCfg.Get(mComposeContext.id).name);
	}

	void OnClickOK(GameObject go)
	{
		OnClickClose(go);
	}

	void OnClickClose(GameObject go)
	{
		if (mHiding)
			return;
		mHiding = true;
		Hide();
	}

	void OnClickIcon(GameObject go)
	{
		// Only an equipment result opens an info panel; a click on a hero result's icon does
		// nothing.
		if (mComposeContext.type == ComposeContext.ComposeType.Equip)
			ViewManager.Ins.ShowView<EquipmentInfoPanel>(LAYER_ALERT, new EquipContext { equipTypeId = mComposeContext.id });
	}

	protected override void Awake()
	{
	}
}
