using System;
using System.Collections.Generic;
using online;

namespace Net
{
    /// <summary>
    /// The type ids of the messages listed in AllMsgs, then AllGateClientMsgs. A class whose
    /// constructor sets type keeps that id; each other class takes the lowest free id from 1 on,
    /// in list order (so they stay below the script ids of LuaScriptMgr, 3004 and up).
    /// </summary>
    public static class Protocol
    {
        private static readonly Dictionary<Type, int> ids = new Dictionary<Type, int>();
        private static readonly Dictionary<int, Type> types = new Dictionary<int, Type>();

        static Protocol()
        {
            List<Message> all = new List<Message>(AllMsgs.All);
            all.AddRange(AllGateClientMsgs.All);
            // While this runs, type is the preset id or 0.
            foreach (Message msg in all)
                if (msg.type != 0)
                    Add(msg.GetType(), msg.type);
            int next = 1;
            foreach (Message msg in all)
                if (!ids.ContainsKey(msg.GetType()))
                {
                    while (types.ContainsKey(next))
                        next++;
                    Add(msg.GetType(), next);
                }
        }

        private static void Add(Type t, int id)
        {
            ids[t] = id;
            types[id] = t;
        }

        /// <summary>
        /// 0 for a class that is not listed.
        /// </summary>
        public static int GetTypeId(Type t)
        {
            int id;
            ids.TryGetValue(t, out id);
            return id;
        }

        /// <summary>
        /// A new message of the class with this id, or null.
        /// </summary>
        public static Message Create(int type)
        {
            Type t;
            return types.TryGetValue(type, out t) ? (Message)Activator.CreateInstance(t) : null;
        }
    }
}
