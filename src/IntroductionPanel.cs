/*
 * A panel driven by an IntroFlowController, which it receives in onShow. On each show the dialog
 * and the highlight hole are hidden before the controller's OnShowView is called, so the
 * controller starts from a blank panel. Clicks on the panel or on its dialog are passed to the
 * controller's OnViewClicked. The controller then calls the public methods to show text, set or
 * hide the hole, and switch the panel's own collider.
 */
using System;
using Net;
using UnityEngine;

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
		// gHole and m_hole refer to the same hole; the public hole methods use gHole.
		gHole = m_hole;
		bc = GetComponent<BoxCollider>();
		Bind(gameObject, OnClickPanel);
		Bind(m_dialog, OnClickDialog);
	}

	protected override void onDestroy()
	{
	}

	protected override void onPrepare(object param = null)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		// Any other param leaves controller null, and clicks are then ignored.
		controller = param as IntroFlowController;
		HideDialog();
		HideHole();
		if (controller != null)
			controller.OnShowView(this);
	}

	void OnClickDialog(GameObject go)
	{
		if (controller != null)
			controller.OnViewClicked();
	}

	protected override void onHide(Type childView = null)
	{
		base.onHide(childView);
	}

	public void EnableBoxCollidar()
	{
		// Does nothing when the panel's object has no BoxCollider.
		if (bc != null) bc.enabled = true;
	}

	public void DisableBoxCollidar()
	{
		if (bc != null) bc.enabled = false;
	}

	public void HideDialog()
	{
		m_dialog.SetActive(false);
		txt_dialog.SetActive(false);
	}

	public void FinishDisplayText()
	{
		if (displayText != null) displayText.Finish();
	}

	public void ShowDialog(string text)
	{
		m_dialog.SetActive(true);
		txt_dialog.SetActive(true);
		SetLabelText(txt_dialog, text);
	}

	public void SetHole(int holeId)
	{
		// Passes the hole id to the base View's SetHole for this panel's hole.
		SetHole(gHole, holeId);
	}

	public void HideHole()
	{
		gHole.gameObject.SetActive(false);
	}

	void OnClickPanel(GameObject go)
	{
		if (controller != null)
			controller.OnViewClicked();
	}

	protected override void Awake()
	{
	}
}
