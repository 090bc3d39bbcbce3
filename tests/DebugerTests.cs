/*
 * Checks Debuger by capturing what it writes to the console. Each test sets the level and the
 * timestamp switch through Run, makes its calls inside a lambda, and compares the captured lines
 * with expected "[kind] text" strings. The tests cover the overloads for each kind, the level
 * filter and the timestamp prefix. Run leaves both static settings as it set them, so every test
 * passes both explicitly.
 */
using System;
using System.IO;
using Xunit;

// One class, so that no two tests change the static debugLevel and EnableDebugTime at once.
public class DebugerTests
{
    /// <summary>
    /// One context object shared by the overloads that take one; it never appears in the output, so
    /// context and non-context calls must print the same line.
    /// </summary>
    static private readonly UnityEngine.Object context = new UnityEngine.Object();

    /// <summary> Runs the calls at the given settings and returns the console's lines. </summary>
    static private string[] Run(Debuger.DebugLevel level, bool time, Action calls)
    {
        Debuger.debugLevel = level;
        Debuger.EnableDebugTime = time;
        // Saved so that the real console comes back in finally, even if a call throws.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { calls(); }
        finally { Console.SetOut(console); }
        // RemoveEmptyEntries drops the empty piece after the last newline, so two logged lines
        // give exactly two elements.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MessagesWarningsAndErrorsReachTheConsoleUnderTheirKind()
    {
        Assert.Equal(new[] { "[log] a", "[log] b", "[log] c1", "[log] d2", "[warning] e", "[warning] f",
            "[warning] g3", "[warning] h4", "[error] i", "[error] j", "[error] k5", "[error] l6" },
            Run(Debuger.DebugLevel.LOG, false, () =>
            {
                Debuger.Log("a");
                Debuger.Log("b", context);
                Debuger.LogFormat("c{0}", 1);
                Debuger.LogFormat(context, "d{0}", 2);
                Debuger.LogWarning("e");
                Debuger.LogWarning("f", context);
                Debuger.LogWarningFormat("g{0}", 3);
                Debuger.LogWarningFormat(context, "h{0}", 4);
                Debuger.LogError("i");
                Debuger.LogError("j", context);
                Debuger.LogErrorFormat("k{0}", 5);
                Debuger.LogErrorFormat(context, "l{0}", 6);
            }));
    }

    [Fact]
    public void AnExceptionReachesTheConsoleWithoutTheTimestamp()
    {
        Exception exception = new Exception("boom");
        // The timestamp is on here, yet both lines expect only the exception's ToString text.
        Assert.Equal(new[] { "[exception] " + exception, "[exception] " + exception },
            Run(Debuger.DebugLevel.LOG, true, () =>
            {
                Debuger.LogException(exception);
                Debuger.LogException(exception, context);
            }));
    }

    [Fact]
    public void OnlyCallsAtOrAboveTheLevelPass()
    {
        Assert.Equal(new[] { "[warning] w" }, Run(Debuger.DebugLevel.WARNING, false, () =>
        {
            Debuger.Log("l");
            Debuger.LogWarning("w");
        }));
        Assert.Equal(new[] { "[error] e" }, Run(Debuger.DebugLevel.ERROR, false, () =>
        {
            // At ERROR the exception is dropped while the error passes; at MAX even an error is
            // dropped.
            Debuger.LogException(new Exception());
            Debuger.LogError("e");
        }));
        Assert.Empty(Run(Debuger.DebugLevel.MAX, false, () => Debuger.LogError("e")));
    }

    [Fact]
    public void AnAssertionReachesTheConsoleAndIsDroppedAtExceptionLevel()
    {
        Assert.Equal(new[] { "[assert] a", "[assert] b", "[assert] c1", "[assert] d2" },
            Run(Debuger.DebugLevel.ASSERT, false, () =>
            {
                Debuger.LogAssertion("a");
                Debuger.LogAssertion("b", context);
                Debuger.LogAssertionFormat("c{0}", 1);
                Debuger.LogAssertionFormat(context, "d{0}", 2);
            }));
        // An exception that was never thrown has no stack trace, so its text is just
        // "System.Exception: x".
        Assert.Equal(new[] { "[exception] System.Exception: x" }, Run(Debuger.DebugLevel.EXCEPTION, false, () =>
        {
            Debuger.LogAssertion("a");
            Debuger.LogException(new Exception("x"));
        }));
    }

    [Fact]
    public void TheTimestampIsPrefixedOnlyWhenEnabled()
    {
        // Expects three spaces, a yyyy-MM-dd HH:mm:ss:fff stamp with a colon before the
        // milliseconds, then two spaces before the message.
        string stamp = @"^\[log\]   \d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{3}  ";
        string[] lines = Run(Debuger.DebugLevel.LOG, true, () =>
        {
            Debuger.Log("a");
            Debuger.LogFormat("b{0}", 1);
        });
        Assert.Matches(stamp + "a$", lines[0]);
        Assert.Matches(stamp + "b1$", lines[1]);
        Assert.Equal(new[] { "[log] a" }, Run(Debuger.DebugLevel.LOG, false, () => Debuger.Log("a")));
    }
}
