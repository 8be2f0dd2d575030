using System.Collections;
using Net;
using UnityEngine;

/// <summary>
/// Tells ComposeResultPanel whether id is a hero or an equip.
/// </summary>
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
	/// Set while a hide animation runs, so repeated close clicks are ignored.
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
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	/// <summary>
	/// Coroutine; the first yield waits one frame before the layout is filled.
	/// </summary>
	IEnumerator fillInfo()
	{
		yield return null;
	}

	void OnClickOK(GameObject go)
	{
	}

	void OnClickClose(GameObject go)
	{
	}

	void OnClickIcon(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}
