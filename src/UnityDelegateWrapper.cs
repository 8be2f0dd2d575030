/*
 * Static helpers that take one delegate out of another, one helper per delegate type of
 * UnityEngine and UnityEngineInternal. Both parameters are ref, but only the first is changed, so
 * the caller's own variable or field loses the handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngineInternal;
using LuaInterface;

public class UnityDelegateWrapper
{
  //UnityEngine
    public static void removeUnityEngine_AudioClip_PCMReaderCallback(ref AudioClip.PCMReaderCallback dele1,
	ref AudioClip.PCMReaderCallback dele2)
	{
		// Subtraction removes the last occurrence of dele2's invocation list from dele1. dele1 is
		// unchanged when dele2 is null or not in it, and becomes null when its only handler goes.
		// Every method below does the same for its own type.
		dele1 -= dele2;
	}

    public static void removeUnityEngine_AudioClip_PCMSetPositionCallback(ref AudioClip.PCMSetPositionCallback dele1,
	ref AudioClip.PCMSetPositionCallback dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_RectTransform_ReapplyDrivenProperties(ref RectTransform.ReapplyDrivenProperties dele1,
	ref RectTransform.ReapplyDrivenProperties dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_Canvas_WillRenderCanvases(ref Canvas.WillRenderCanvases dele1,
	ref Canvas.WillRenderCanvases dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_Font_FontTextureRebuildCallback(ref Font.FontTextureRebuildCallback dele1,
	ref Font.FontTextureRebuildCallback dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_GUI_WindowFunction(ref GUI.WindowFunction dele1,
	ref GUI.WindowFunction dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_Application_LogCallback(ref Application.LogCallback dele1,
	ref Application.LogCallback dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_Display_DisplaysUpdatedDelegate(ref Display.DisplaysUpdatedDelegate dele1,
	ref Display.DisplaysUpdatedDelegate dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngine_Events_UnityAction(ref UnityEngine.Events.UnityAction dele1,
	ref UnityEngine.Events.UnityAction dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngineInternal_FastCallExceptionHandler(ref FastCallExceptionHandler dele1,
	ref FastCallExceptionHandler dele2)
	{
		dele1 -= dele2;
	}

    public static void removeUnityEngineInternal_GetMethodDelegate(ref GetMethodDelegate dele1,
	ref GetMethodDelegate dele2)
	{
		dele1 -= dele2;
	}

}
