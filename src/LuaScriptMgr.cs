using System.Collections.Generic;  
using System.IO;
using LuaInterface;
using Net;
using Share;
using UnityEngine;  
  

/// <summary>
/// Sends network messages to Lua. Ids in _scriptMsgs are handled by script, and ids in _filterMsgs
/// are screened.
/// </summary>
public class LuaScriptMgr : Singleton<LuaScriptMgr>{	

	readonly Dictionary<string, string> _name2FuncType = new Dictionary<string, string>();
	readonly Dictionary<string, LuaFunction> _name2LuaFunc = new Dictionary<string, LuaFunction>();
	readonly HashSet<int> _scriptMsgs = new HashSet<int>() { 5003, 5001, 5002};
	readonly HashSet<int> _filterMsgs = new HashSet<int>() {4100, 4509, 4508, 4507, 4508, 4510, 3004, 3007, 5002, 5003,5001,5004, 8606, 8591, 8590, 8602};
	LuaFunction _onReceiveMessage;
	/// <summary>
	/// Marker that lets a script function replace the C# handling of a message.
	/// </summary>
	readonly string OVERRIDE = "override";

	readonly LuaState _L = new LuaState();
	const string LUA_PATH = "res/lua/";

	static string secureIV;
	static string secureKey;

	public void Init(){
		LuaStatic.Load = name => { string f = ResMgr.Instance.GetPath(LUA_PATH + name.Replace('.', '/') + ".lua", LoadTask.LoadFrom.Inside); return File.Exists(f) ? File.ReadAllBytes(f) : null; };
		_L.DoFile("main");
		_onReceiveMessage = _L.GetFunction("OnReceiveMessage");
	}

	/// <summary>
	/// Called for each incoming message with its type id and raw bytes. Returns true when the
	/// script took the message in place of C#: a script message, or the script answered OVERRIDE.
	/// </summary>
	public bool OnReceiveMessage(Session session, int type, byte[] bytes)
    {
		bool script = _scriptMsgs.Contains(type);
		if (_onReceiveMessage == null || !script && _filterMsgs.Contains(type))
			return script;
		object[] r = _onReceiveMessage.Call(type, bytes);
		return script || r != null && r.Length > 0 && OVERRIDE.Equals(r[0]);
    }

	/// <summary>
	/// The script function at a dotted path such as "Module.Func", looked up once.
	/// </summary>
	public LuaFunction GetLuaFunction(string name)
	{
		LuaFunction f;
		if (!_name2LuaFunc.TryGetValue(name, out f))
			_name2LuaFunc[name] = f = _L.GetFunction(name);
		return f;
	}

	public LuaTable Require(string module)
	{
		return _L.Require(module) as LuaTable;
	}

	/// <summary>
	/// Write-only: values are only set from outside and never read back here.
	/// </summary>
	public static string SecureIV{set{}}
	public static string SecureKey{set{}}
}
