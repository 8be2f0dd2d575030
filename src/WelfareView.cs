using UnityEngine;

/// <summary>
/// The welfare panel; m_curBtn is its current button.
/// </summary>
public class WelfareView : View
{
	public GameObject m_curBtn;
	GameObject btn_close;

	protected override void onInit()
	{
		Bind(btn_close, delegate (GameObject go) { Hide(); });
	}

	protected override void onDestroy()
	{
	}
}
