/*
 * Checks DebugUtil's level filtering, assertion logging and channel routing by capturing what
 * reaches standard output and comparing the exact text.
 */
using System;
using System.IO;
using UnityDebugTools;
using Xunit;

public class DebugUtilTests
{
    static string Capture(Action act)
    {
        var old = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // Restores the previous writer even when the action throws, so later tests still print to
        // the real console.
        try { act(); } finally { Console.SetOut(old); }
        return output.ToString();
    }

    [Fact]
    public void LogPassesOnlyLevelsAtOrAboveTheFilter()
    {
        // The filter is static state shared across tests, so it is set here before capturing.
        DebugUtil.LOG_LEVEL_FILTER = LogLevel.Info;
        Assert.Equal("Log: b\n", Capture(() =>
        {
            DebugUtil.Log("a", LogLevel.Debug);
            DebugUtil.Log("b", LogLevel.Info);
        }));
    }

    [Fact]
    public void FailedAssertLogsAnErrorAndPassingOneNothing()
    {
        Assert.Equal("Error: Assert Error! x\n", Capture(() =>
        {
            DebugUtil.Assert(true, "y");
            DebugUtil.Assert(false, "x");
        }));
    }

    // A filter of None lets Verbose through; Forever goes to the plain log.
    [Theory]
    [InlineData(LogLevel.Verbose, "Log")]
    [InlineData(LogLevel.Warning, "Warning")]
    [InlineData(LogLevel.Error, "Error")]
    [InlineData(LogLevel.Forever, "Log")]
    public void EachLevelGoesToItsChannelWithContextOnlyWhenGiven(LogLevel level, string type)
    {
        DebugUtil.LOG_LEVEL_FILTER = LogLevel.None;
        // The context object prints as its type name, UnityEngine.Object, and the call without
        // context leaves out the parentheses.
        Assert.Equal($"{type}: m (UnityEngine.Object)\n{type}: m\n", Capture(() =>
        {
            DebugUtil.Log("m", new UnityEngine.Object(), level);
            DebugUtil.Log("m", level);
        }));
    }
}
