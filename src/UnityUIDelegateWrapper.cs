/*
 * Takes one InputField.OnValidateInput delegate out of the caller's own by subtraction, in the
 * same way as UnityDelegateWrapper.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngineInternal;
using LuaInterface;

public class UnityUIDelegateWrapper
{
	public static void removeUnityEngine_UI_InputField_OnValidateInput(ref UnityEngine.UI.InputField.OnValidateInput dele1,
	ref UnityEngine.UI.InputField.OnValidateInput dele2)
	{
		dele1 -= dele2;
	}
}
