using UnityEngine;

/// <summary>
/// The welfare panel; m_curBtn is its current button.
/// </summary>
public class WelfareView : View
{
	public GameObject m_curBtn;

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}
}
