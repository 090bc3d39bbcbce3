// Stand-in for Unity's Debug and Object, so that Debuger builds and runs outside the engine, which
// is not rebuilt here. Only the members Debuger calls. Each call writes one line, "[kind] text", to
// standard output: the text the console would show.
using System;

namespace UnityEngine
{
    /// <summary> Stand-in for the object a log entry names as its context; nothing of it is read. </summary>
    public class Object
    {
    }

    /// <summary> Stand-in for Unity's console. </summary>
    public static class Debug
    {
        static private void Write(string kind, object message) => Console.WriteLine("[" + kind + "] " + message);

        static public void Log(object message) => Write("log", message);
        static public void Log(object message, Object context) => Write("log", message);
        static public void LogFormat(string format, params object[] args) => Write("log", string.Format(format, args));
        static public void LogFormat(Object context, string format, params object[] args) => Write("log", string.Format(format, args));
        static public void LogWarning(object message) => Write("warning", message);
        static public void LogWarning(object message, Object context) => Write("warning", message);
        static public void LogWarningFormat(string format, params object[] args) => Write("warning", string.Format(format, args));
        static public void LogWarningFormat(Object context, string format, params object[] args) => Write("warning", string.Format(format, args));
        static public void LogAssertion(object message) => Write("assert", message);
        static public void LogAssertion(object message, Object context) => Write("assert", message);
        static public void LogAssertionFormat(string format, params object[] args) => Write("assert", string.Format(format, args));
        static public void LogAssertionFormat(Object context, string format, params object[] args) => Write("assert", string.Format(format, args));
        static public void LogError(object message) => Write("error", message);
        static public void LogError(object message, Object context) => Write("error", message);
        static public void LogErrorFormat(string format, params object[] args) => Write("error", string.Format(format, args));
        static public void LogErrorFormat(Object context, string format, params object[] args) => Write("error", string.Format(format, args));
        static public void LogException(Exception exception) => Write("exception", exception);
        static public void LogException(Exception exception, Object context) => Write("exception", exception);
    }
}
