using System.Collections.Generic;  
using Share.Logic;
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

	readonly LuaState _L;

	static string secureIV;
	static string secureKey;

	public void Init(){
	}

	/// <summary>
	/// Called for each incoming message with its type id and raw bytes.
	/// </summary>
	public void OnReceiveMessage(Session session, int type, byte[] bytes)
    {
    }

	/// <summary>
	/// Write-only: values are only set from outside and never read back here.
	/// </summary>
	public static string SecureIV{set{}}
	public static string SecureKey{set{}}
}
