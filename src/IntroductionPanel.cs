using System;
using Net;
using UnityEngine;

/// <summary>
/// Tutorial overlay driven by an IntroFlowController; it shows a dialog, a highlight hole and a
/// blocking box collider.
/// </summary>
public class IntroductionPanel : View
{
	private IntroFlowController controller;
	private BoxCollider bc;
	private DisplayText displayText;

	private GHole gHole;
	private GameObject m_dialog;
	private GameObject txt_dialog;
	private GHole m_hole;

	public IntroductionPanel()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onPrepare(object param = null)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	void OnClickDialog(GameObject go)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	/// <summary>
	/// Paired with DisableBoxCollidar to toggle whether the overlay swallows input behind it.
	/// </summary>
	public void EnableBoxCollidar()
	{
	}

	public void DisableBoxCollidar()
	{
	}

	public void HideDialog()
	{
	}

	public void FinishDisplayText()
	{
	}

	public void ShowDialog(string text)
	{
	}

	/// <summary>
	/// Hole ids select which highlight cutout the overlay shows; HideHole clears it.
	/// </summary>
	public void SetHole(int holeId)
	{
	}

	public void HideHole()
	{
	}

	void OnClickPanel(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}
