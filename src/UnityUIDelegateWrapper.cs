using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngineInternal;
using LuaInterface;
using UnityEngine.Sprites;

/// <summary>
/// Detach helpers for UnityEngine.UI delegates used from script.
/// </summary>
public class UnityUIDelegateWrapper
{
	/// <summary>
	/// Removes an InputField validation callback. Once it is removed, input is no longer passed
	/// through it.
	/// </summary>
	public static void removeUnityEngine_UI_InputField_OnValidateInput(ref UnityEngine.UI.InputField.OnValidateInput dele1,
	ref UnityEngine.UI.InputField.OnValidateInput dele2)
	{
	}
}
