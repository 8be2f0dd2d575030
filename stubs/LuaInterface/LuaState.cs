// Stand-in for the script bridge's API (LuaInterface); it hands on to the NLua package (Lua 5.4).
using System;
using System.Collections.Generic;
using System.Text;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);
    public delegate IntPtr LuaChunkReader(IntPtr luaState, IntPtr data, out UIntPtr size);
    public delegate void LuaFunctionCallback(params object[] args);

    public static class LuaStatic
    {
        /// <summary>Returns the source of a script module by name, or null when there is none.</summary>
        public delegate byte[] LuaFileLoader(string name);
        public static LuaFileLoader Load;
    }

    public class LuaException : Exception
    {
        public LuaException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>One Lua state. require and DoFile read modules through LuaStatic.Load.</summary>
    public class LuaState : IDisposable
    {
        internal readonly NLua.Lua lua = new NLua.Lua();

        public LuaState()
        {
            lua.State.Encoding = Encoding.UTF8;
            lua.RegisterFunction("__loadchunk", this, typeof(LuaState).GetMethod(nameof(LoadSource)));
            lua.DoString("table.insert(package.searchers, 2, function(n) local s = __loadchunk(n) if s then return load(s, '@' .. n) end end)");
        }

        public string LoadSource(string name)
        {
            byte[] bytes = LuaStatic.Load == null ? null : LuaStatic.Load(name);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            return Run(() => lua.DoString(chunk, chunkName));
        }

        public object[] DoFile(string name)
        {
            string src = LoadSource(name);
            if (src == null) throw new LuaException("cannot find script " + name);
            return DoString(src, "@" + name);
        }

        /// <summary>Lua's require: runs the module once and returns what it returned.</summary>
        public object Require(string name)
        {
            object[] r = Run(() => lua.GetFunction("require").Call(name));
            return r != null && r.Length > 0 ? r[0] : null;
        }

        /// <summary>The value at a dotted path, null when any part of the path is nil or no table.</summary>
        public object this[string path]
        {
            get
            {
                string[] parts = path.Split('.');
                object o = lua[parts[0]];
                for (int i = 1; i < parts.Length; i++)
                    o = o is NLua.LuaTable t ? t[parts[i]] : null;
                return Wrap(o);
            }
            set { lua[path] = Unwrap(value); }
        }

        public LuaFunction GetFunction(string path)
        {
            return this[path] as LuaFunction;
        }

        public LuaTable GetTable(string path)
        {
            return this[path] as LuaTable;
        }

        public void Dispose()
        {
            lua.Dispose();
        }

        internal static object[] Run(Func<object[]> f)
        {
            try { return WrapAll(f()); }
            catch (NLua.Exceptions.LuaException e) { throw new LuaException(e.Message, e); }
        }

        internal static object Wrap(object o)
        {
            if (o is NLua.LuaFunction f) return new LuaFunction(f);
            if (o is NLua.LuaTable t) return new LuaTable(t);
            return o;
        }

        internal static object[] WrapAll(object[] r)
        {
            if (r != null) for (int i = 0; i < r.Length; i++) r[i] = Wrap(r[i]);
            return r;
        }

        internal static object Unwrap(object o)
        {
            if (o is LuaFunction f) return f.fn;
            if (o is LuaTable t) return t.table;
            return o;
        }
    }

    public class LuaTable : IDisposable
    {
        internal readonly NLua.LuaTable table;

        internal LuaTable(NLua.LuaTable table) { this.table = table; }

        public object this[object field]
        {
            get { return LuaState.Wrap(table[field]); }
            set { table[field] = LuaState.Unwrap(value); }
        }

        public LuaFunction GetLuaFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        public void Dispose() { table.Dispose(); }
    }

    /// <summary>A Lua function: Call(args), or BeginPCall, Push each argument, PCall, EndPCall.</summary>
    public class LuaFunction : IDisposable
    {
        internal readonly NLua.LuaFunction fn;
        readonly List<object> args = new List<object>();

        internal LuaFunction(NLua.LuaFunction fn) { this.fn = fn; }

        public object[] Call(params object[] args)
        {
            object[] a = new object[args == null ? 1 : args.Length];
            for (int i = 0; i < a.Length; i++) a[i] = args == null ? null : LuaState.Unwrap(args[i]);
            return LuaState.Run(() => fn.Call(a));
        }

        public void BeginPCall() { args.Clear(); }

        public void Push(object o) { args.Add(o); }

        public object[] PCall() { return Call(args.ToArray()); }

        public void EndPCall() { args.Clear(); }

        public void Dispose() { fn.Dispose(); }
    }
}
