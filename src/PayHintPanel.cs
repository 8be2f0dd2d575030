/*
 * A view whose lifecycle hooks are all empty, so it shows and hides through View with no behaviour
 * of its own.
 */
using System;
using UnityEngine;

public class PayHintPanel : View
{
	public PayHintPanel()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	protected override void Awake()
	{
	}
}
