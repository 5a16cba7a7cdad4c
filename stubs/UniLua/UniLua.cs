// Stand-in for the UniLua runtime, which no package registry serves: a Lua state that keeps the
// global functions registered with it and a stack of values. It has only the members ABMUSB calls;
// there is no interpreter, since nothing in ABMUSB runs a Lua script.
using System;
using System.Collections.Generic;

namespace UniLua
{
    /// <summary>
    /// L_OpenLibs opens no libraries in this stub, unlike UniLua, where it loads the standard Lua
    /// libraries into the state.
    /// </summary>
    public delegate int CSharpFunction(ILuaState state);

    public interface ILuaState
    {
        void L_OpenLibs();
        void RegisterGlobalFunc(string name, CSharpFunction func);
        void PushBoolean(bool b);
        void PushInteger(int n);
        void PushString(string s);
        int L_CheckInteger(int narg);
        string L_CheckString(int narg);
    }

    public static class LuaAPI
    {
        public static ILuaState NewState()
        {
            return new LuaState();
        }
    }

    internal class LuaState : ILuaState
    {
        private readonly Dictionary<string, CSharpFunction> globals = new Dictionary<string, CSharpFunction>();
        private readonly List<object> stack = new List<object>();

        public void L_OpenLibs()
        {
        }

        public void RegisterGlobalFunc(string name, CSharpFunction func)
        {
            globals[name] = func;
        }

        public void PushBoolean(bool b)
        {
            stack.Add(b);
        }

        public void PushInteger(int n)
        {
            stack.Add(n);
        }

        public void PushString(string s)
        {
            stack.Add(s);
        }

        public int L_CheckInteger(int narg)
        {
            return Convert.ToInt32(Arg(narg));
        }

        public string L_CheckString(int narg)
        {
            return Convert.ToString(Arg(narg));
        }

        private object Arg(int narg)
        {
            if (narg < 1 || narg > stack.Count)
            {
                throw new ArgumentException("bad argument #" + narg);
            }
            return stack[narg - 1];
        }
    }
}
