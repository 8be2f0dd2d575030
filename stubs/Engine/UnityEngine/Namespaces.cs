// Stand-in for the Unity engine: the names of UnityEngine.UI, UnityEngine.Events and
// UnityEngineInternal that callers use (delegate types that appear in signatures).
using System;
using System.Reflection;

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngineInternal
{
    public delegate void FastCallExceptionHandler(Exception ex);

    public delegate MethodInfo GetMethodDelegate(Type classType, string methodName, bool searchBaseTypes, bool instanceMethod, Type[] methodParamTypes);
}
