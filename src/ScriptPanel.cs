/*
 * Forwards a View's lifecycle to a Lua module required by the object's name with "(Clone)"
 * removed. Awake fetches the module's Awake, Update and lifecycle functions; any that are missing
 * stay null and are skipped. Awake and Update pass the panel itself, while the lifecycle hooks
 * pass the module table. onDestroy calls its hook and then disposes the module.
 */
using UnityEngine;
using LuaInterface;

public class ScriptPanel : View
{
    LuaTable _module;

    LuaFunction _awake;
    LuaFunction _update;

    LuaFunction _onInit;
    LuaFunction _onPrepare;
    LuaFunction _onShow;
    LuaFunction _onHide;
    LuaFunction _onDestroy;

    /// <summary>
    /// Seconds between Lua Update calls, zero until UpdateInterval is set, which calls Update every
    /// frame.
    /// </summary>
    double _updateInterval;
    double _nextUpdateTime;

    public double UpdateInterval
    {
        set { _updateInterval = value; }
    }

    void Awake()
    {
        // The panel's script module is named after its object, e.g. res/lua/<name>.lua.
        _module = LuaScriptMgr.Instance.Require(name.Replace("(Clone)", ""));
        if (_module != null)
        {
            _awake = _module.GetLuaFunction("Awake");
            _update = _module.GetLuaFunction("Update");
            _onInit = _module.GetLuaFunction("onInit");
            _onPrepare = _module.GetLuaFunction("onPrepare");
            _onShow = _module.GetLuaFunction("onShow");
            _onHide = _module.GetLuaFunction("onHide");
            _onDestroy = _module.GetLuaFunction("onDestroy");
        }
        if (_awake != null)
        {
            _awake.BeginPCall();
            _awake.Push(this);
            _awake.PCall();
            _awake.EndPCall();
        }
    }

    void Update()
    {
        // _nextUpdateTime advances one interval per call, so after a stall calls catch up one per
        // frame. With interval 0.5 and start 0, calls come after 0.5s, then after 1.0s.
        if (_update != null && Time.time > _nextUpdateTime + _updateInterval)
        {
            _update.BeginPCall();
            _update.Push(this);
            _update.PCall();
            _update.EndPCall();

            _nextUpdateTime += _updateInterval;
        }
    }

    protected override void onInit()
    {
        CallMethod(_onInit);
    }

    protected override void onShow(object param = null, System.Type childView = null)
    {
        CallMethod(_onShow);
    }

    protected override void onHide(System.Type childView = null)
    {
        CallMethod(_onHide);
    }

    protected override void onPrepare(object param = null)
    {
        CallMethod(_onPrepare);
    }

    protected override void onDestroy()
    {
        CallMethod(_onDestroy);

        // Disposed only after the hook, so onDestroy still receives a live module.
        if (_module != null)
        {
            _module.Dispose();
            _module = null;
        }
    }

    void CallMethod(LuaFunction func)
    {
        if (func != null)
        {
            func.BeginPCall();
            func.Push(_module);
            func.PCall();
            func.EndPCall();
        }
    }
}
