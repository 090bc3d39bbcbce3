/*
 * Filters calls to Unity's Debug logging by a severity threshold and can put the local time in
 * front of each message. Every wrapper compares the shared debugLevel with its own level. It
 * forwards to the matching UnityEngine.Debug method only when debugLevel is at or below that
 * level, so raising the threshold silences the lower kinds. Both statics are read on every call,
 * so changing them affects all callers at once.
 */
using System;
using UnityEngine;

/// <summary>
/// 调试类
/// </summary>
public class Debuger
{
    /// <summary> 调试模式 </summary>
    public enum DebugLevel
    {
        /// <summary>
        /// Declaration order sets the numbers the filters compare, from LOG as 0 upward. For
        /// example, debugLevel = EXCEPTION lets LogException and LogError through but drops Log,
        /// LogWarning and LogAssertion. MAX drops every wrapper, because none checks against a
        /// level that high.
        /// </summary>
        LOG = 0,
        WARNING,
        ASSERT,
        EXCEPTION,
        ERROR,
        MAX
    }

    /// <summary>
    /// Threshold shared by all wrappers; the default LOG lets every kind through.
    /// </summary>
    public static DebugLevel debugLevel = DebugLevel.LOG;

    /// <summary>
    /// 开启Dubug时间，比较耗性能
    /// </summary>
    public static bool EnableDebugTime = false;


    /// <summary>
    /// 输出调试时间
    /// </summary>
    static private string ProcessDateTime()
    {
        // With timing on, the prefix is the current local time to the millisecond, padded by two
        // spaces on each side. With timing off it is empty, so messages pass through unchanged.
        return EnableDebugTime ? "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "  " : string.Empty;
    }

    static public void Log(object message, UnityEngine.Object context)
    {
        if (debugLevel <= DebugLevel.LOG)
            Debug.Log(ProcessDateTime() + message, context);
    }

    static public void Log(object message)
    {
        if (debugLevel <= DebugLevel.LOG)
            Debug.Log(ProcessDateTime() + message);
    }
    static public void LogAssertion(object message, UnityEngine.Object context)
    {
        if (debugLevel <= DebugLevel.ASSERT)
            Debug.LogAssertion(ProcessDateTime() + message, context);
    }
    static public void LogAssertion(object message)
    {
        if (debugLevel <= DebugLevel.ASSERT)
            Debug.LogAssertion(ProcessDateTime() + message);
    }
    /// <summary>
    /// In the Format variants the prefix is joined to the format string before formatting, so the
    /// time text becomes part of the pattern. It contains no braces, so the argument placeholders
    /// keep their indices.
    /// </summary>
    static public void LogAssertionFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.ASSERT)
            Debug.LogAssertionFormat(context, ProcessDateTime() + format, args);
    }
    static public void LogAssertionFormat(string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.ASSERT)
            Debug.LogAssertionFormat(ProcessDateTime() + format, args);
    }
    static public void LogError(object message, UnityEngine.Object context)
    {
        if (debugLevel <= DebugLevel.ERROR)
            Debug.LogError(ProcessDateTime() + message, context);
    }
    static public void LogError(object message)
    {
        if (debugLevel <= DebugLevel.ERROR)
            Debug.LogError(ProcessDateTime() + message);
    }
    static public void LogErrorFormat(string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.ERROR)
            Debug.LogErrorFormat(ProcessDateTime() + format, args);
    }
    static public void LogErrorFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.ERROR)
            Debug.LogErrorFormat(context, ProcessDateTime() + format, args);
    }
    /// <summary>
    /// Exceptions are passed on as they are, with no time prefix, unlike the other wrappers.
    /// </summary>
    static public void LogException(System.Exception exception)
    {
        if (debugLevel <= DebugLevel.EXCEPTION)
            Debug.LogException(exception);
    }
    static public void LogException(System.Exception exception, UnityEngine.Object context)
    {
        if (debugLevel <= DebugLevel.EXCEPTION)
            Debug.LogException(exception, context);
    }
    static public void LogFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.LOG)
            Debug.LogFormat(context, ProcessDateTime() + format, args);
    }
    static public void LogFormat(string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.LOG)
            Debug.LogFormat(ProcessDateTime() + format, args);
    }
    static public void LogWarning(object message, UnityEngine.Object context)
    {
        if (debugLevel <= DebugLevel.WARNING)
            Debug.LogWarning(ProcessDateTime() + message, context);
    }
    static public void LogWarning(object message)
    {
        if (debugLevel <= DebugLevel.WARNING)
            Debug.LogWarning(ProcessDateTime() + message);
    }
    static public void LogWarningFormat(string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.WARNING)
            Debug.LogWarningFormat(ProcessDateTime() + format, args);
    }
    /// <summary>
    /// Context overloads hand the object to Unity along with the text and use the same threshold as
    /// the plain overload.
    /// </summary>
    static public void LogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (debugLevel <= DebugLevel.WARNING)
            Debug.LogWarningFormat(context, ProcessDateTime() + format, args);
    }
}
