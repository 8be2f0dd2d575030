/*
 * Holds one instance of each gate client message, built once by the static constructor; it holds a
 * single Bind.
 */
using System.Collections.Generic;
using Global;
using gate.msg.client;
using Net;
using static Utils;
using UnityEngine;
using Share;

// ***	该代码为工具自动生成，不要手动修改
namespace online
{
    public sealed class AllGateClientMsgs
    {
        public static readonly List<Message> All = new List<Message>();

        static AllGateClientMsgs()
        {
            All.Add(new Bind());
        }
    }
}
