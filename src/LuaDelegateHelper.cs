using System;
using System.Reflection;
using LuaInterface;

/// <summary>
/// Hands C# objects to script functions named by path, and builds typed delegates that call a
/// script function through the holders of UserDelegateWrapper.
/// </summary>
public static class LuaDelegateHelper
{
	public static void PushDelegate(string funcName, object arg)
	{
		LuaFunction func = LuaScriptMgr.Instance.GetLuaFunction(funcName);
		if (func != null)
			func.Call(arg);
	}

	/// <summary>
	/// A delegate of type t whose calls reach func, or null when no holder takes t's parameters.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func)
	{
		Type[] ps = Array.ConvertAll(t.GetMethod("Invoke").GetParameters(), p => p.ParameterType);
		foreach (Type h in typeof(UserDelegateWrapper).GetNestedTypes(BindingFlags.NonPublic))
		{
			MethodInfo m = h.GetMethod("Call", BindingFlags.NonPublic | BindingFlags.Instance, null, ps, null)
				?? h.GetMethod("Invoke", BindingFlags.NonPublic | BindingFlags.Instance, null, ps, null);
			FieldInfo f = h.GetField("func", BindingFlags.NonPublic | BindingFlags.Instance);
			if (m == null || f == null || m.ReturnType != typeof(void))
				continue;
			object holder = Activator.CreateInstance(h, true);
			f.SetValue(holder, func);
			return Delegate.CreateDelegate(t, holder, m);
		}
		return null;
	}
}
