/*
 * Calls each Debuger logging kind once, including a caught exception, then logs one line with the
 * timestamp enabled and two more after raising the level to ERROR.
 */
using System;

/// <summary> A host script's calls to Debuger, shown through the stand-in in stubs/ </summary>
public class Example
{
    static public void Main()
    {
        Debuger.Log("Game started");
        Debuger.LogWarningFormat("Low health: {0}", 12);
        Debuger.LogError("Missing texture", new UnityEngine.Object());
        Debuger.LogAssertion("Player is null");
        try
        {
            throw new InvalidOperationException("Save failed");
        }
        catch (Exception e)
        {
            Debuger.LogException(e);
        }

        Debuger.EnableDebugTime = true;
        Debuger.Log("Level loaded");
        Debuger.EnableDebugTime = false;

        // From here only calls at ERROR or above reach the console, as the tests check.
        Debuger.debugLevel = Debuger.DebugLevel.ERROR;
        Debuger.Log("Dropped at ERROR level");
        Debuger.LogError("Passes at ERROR level");
    }
}
