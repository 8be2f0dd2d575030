/*
 * Checks the Lua bridge: a Lua function wrapped as a message handler delegate and removed again, a
 * ScriptPanel driving its Lua module through show, tick and destroy, and RegisterMessage routing
 * raw message bytes to Lua. The constructor initialises ResMgr and then LuaScriptMgr before every
 * test, and L reaches the private _L state through reflection.
 */
using System;
using System.Reflection;
using arena.msg;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaTests
{
    public LuaTests()
    {
        ResMgr.Instance.Init();
        LuaScriptMgr.Instance.Init();
    }

    static LuaState L { get { return (LuaState)typeof(LuaScriptMgr).GetField("_L", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(LuaScriptMgr.Instance); } }

    [Fact]
    public void HandlerWrapperPassesMessageToScriptUntilRemoved()
    {
        LuaFunction f = (LuaFunction)L.DoString("return function(m) gotReputation = m.reputation end")[0];
        SReputationChanged.Handler d = (SReputationChanged.Handler)LuaDelegateHelper.CreateDelegate(typeof(SReputationChanged.Handler), f);
        SReputationChanged.handler += d;
        new SReputationChanged { reputation = 7 }.handle();
        // Lua numbers can come back as a floating type, so the value is converted before comparing
        // with 7L; after removal, the second handle with 9 must leave it at 7.
        Assert.Equal(7L, Convert.ToInt64(L["gotReputation"]));

        UserDelegateWrapper.removearena_msg_SReputationChanged_Handler(ref SReputationChanged.handler, ref d);
        Assert.Null(SReputationChanged.handler);
        new SReputationChanged { reputation = 9 }.handle();
        Assert.Equal(7L, Convert.ToInt64(L["gotReputation"]));
    }

    [Fact]
    public void ScriptPanelRunsItsModuleLifecycle()
    {
        ScriptPanel panel = new GameObject("ScriptPanel").AddComponent<ScriptPanel>();
        LuaTable m = LuaScriptMgr.Instance.Require("ScriptPanel");
        Assert.Same(panel, m["panel"]);

        panel.DoShow(null);
        Assert.Equal(true, m["inited"]);
        Assert.Equal(true, m["shown"]);
        // 0.6 seconds of engine time must be enough for at least one tick of the module.
        EngineLoop.Tick(0.6f);
        Assert.True(Convert.ToInt64(m["ticks"]) >= 1);

        panel.DoDestroy();
        Assert.Null(m["panel"]);
    }

    [Fact]
    public void ScriptMessagesReachTheScriptAndFilteredOnesAreScreened()
    {
        L.DoString("got = {} for _, t in ipairs({5001, 4100, 1234}) do RegisterMessage(t, function(t, b) got[t] = b end) end");
        L.DoString("RegisterMessage(4321, function() return 'override' end)");
        byte[] bytes = { 1, 2, 3 };

        // 5001 reaches the script and returns true; 4100 returns false and never reaches it; 1234
        // reaches it yet returns false; 4321, whose function returns a value, returns true.
        Assert.True(LuaScriptMgr.Instance.OnReceiveMessage(null, 5001, bytes));
        Assert.False(LuaScriptMgr.Instance.OnReceiveMessage(null, 4100, bytes));
        Assert.False(LuaScriptMgr.Instance.OnReceiveMessage(null, 1234, bytes));
        Assert.True(LuaScriptMgr.Instance.OnReceiveMessage(null, 4321, bytes));

        LuaTable got = L.GetTable("got");
        Assert.Same(bytes, got[5001]);
        Assert.Null(got[4100]);
        Assert.Same(bytes, got[1234]);
    }
}
