/*
 * Static helpers that unhook a handler from one NGUI UIEventListener event on a GameObject, or
 * subtract one delegate from another held in a caller's variable or field. The ref parameters let
 * the subtraction change the caller's own storage; without ref, only a local copy would change.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;


using DungeonCreateMap = System.Collections.Generic.KeyValuePair<int, string>;

class DeleHelper
{
	public static void RemoveSubmit(GameObject go, UIEventListener.VoidDelegate dele)
	{
		// UIEventListener.Get attaches a listener to go when it has none, so a remove on a bare
		// object still adds an empty listener component. Each Remove method below follows this
		// same pattern for its one event.
		UIEventListener.Get(go).onSubmit -= dele;
	}
	
	public static void RemoveClick(GameObject go, UIEventListener.VoidDelegate dele)
	{
		UIEventListener.Get(go).onClick -= dele;
	}
	
	public static void RemoveDoubleClick(GameObject go, UIEventListener.VoidDelegate dele)
	{
		UIEventListener.Get(go).onDoubleClick -= dele;
	}
	
	public static void RemoveHover(GameObject go, UIEventListener.BoolDelegate dele)
	{
		UIEventListener.Get(go).onHover -= dele;
	}
	
	public static void RemovePress(GameObject go, UIEventListener.BoolDelegate dele)
	{
		UIEventListener.Get(go).onPress -= dele;
	}
	
	public static void RemoveSelect(GameObject go, UIEventListener.BoolDelegate dele)
	{
		UIEventListener.Get(go).onSelect -= dele;
	}
	
	public static void RemoveScroll(GameObject go, UIEventListener.FloatDelegate dele)
	{
		UIEventListener.Get(go).onScroll -= dele;
	}
	
	public static void RemoveDrag(GameObject go, UIEventListener.VectorDelegate dele)
	{
		UIEventListener.Get(go).onDrag -= dele;
	}
	
	public static void RemoveDragOver(GameObject go, UIEventListener.VoidDelegate dele)
	{
		UIEventListener.Get(go).onDragOver -= dele;
	}
	
	public static void RemoveDragOut(GameObject go, UIEventListener.VoidDelegate dele)
	{
		UIEventListener.Get(go).onDragOut -= dele;
	}
	
	public static void RemoveDrop(GameObject go, UIEventListener.ObjectDelegate dele)
	{
		UIEventListener.Get(go).onDrop -= dele;
	}
	
	public static void RemoveKey(GameObject go, UIEventListener.KeyCodeDelegate dele)
	{
		UIEventListener.Get(go).onKey -= dele;
	}

	/// <summary>
	/// Subtraction takes the last occurrence of dele2's invocation list out of dele1 and leaves
	/// dele1 unchanged when it is not there. Removing the only handler leaves dele1 null.
	/// </summary>
	public static void RemoveUIEventListenerVoidDelegate(ref UIEventListener.VoidDelegate dele1,
		UIEventListener.VoidDelegate dele2) {
		// The check only skips work: subtracting from null also yields null.
		if(dele1 != null)
			dele1 -= dele2;
	}
	public static void RemoveUIEventListenerBoolDelegate(ref UIEventListener.BoolDelegate dele1,
	                                          UIEventListener.BoolDelegate dele2) {
		if(dele1 != null)
			dele1 -= dele2;
	}
	public static void RemoveUIEventListenerVectorDelegate(ref UIEventListener.VectorDelegate dele1,
	                                                       UIEventListener.VectorDelegate dele2) {
		if(dele1 != null)
			dele1 -= dele2;
	}
	public static void RemoveUIEventListenerFloatDelegate(ref UIEventListener.FloatDelegate dele1,
	                                                      UIEventListener.FloatDelegate dele2) {
		if(dele1 != null)
			dele1 -= dele2;
	}
	public static void RemoveUIEventListenerObjectDelegate(ref UIEventListener.ObjectDelegate dele1,
	                                                       UIEventListener.ObjectDelegate dele2) {
		if(dele1 != null)
			dele1 -= dele2;
	}
	public static void RemoveUIEventListenerKeyCodeDelegate(ref UIEventListener.KeyCodeDelegate dele1,
	                                                        UIEventListener.KeyCodeDelegate dele2) {
		if(dele1 != null)
			dele1 -= dele2;
	}
	/// <summary>
	/// Both arguments are ref here, yet only dele1 is changed; dele2 is read as it is.
	/// </summary>
	public static void removeLuaInterface_LuaFunctionCallback(ref LuaFunctionCallback dele1,
	                                                          ref LuaFunctionCallback dele2) {
		dele1 -= dele2;
	}
}
