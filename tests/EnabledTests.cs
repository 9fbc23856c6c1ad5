/*
 * With both symbols defined, drives DebugLog and Assertion overloads and compares the exact text
 * the UnityEngine stub prints. Output swaps Console.Out for a StringWriter around an action and
 * returns the capture; most checks go through it, and DisabledTests reuses it.
 */
#define ST_PP_DEBUG_LOG_ENABLED
#define ST_PP_DEBUG_ASSERTION_ENABLED
using System;
using System.IO;
using ST;
using Xunit;
using Object = UnityEngine.Object;

// The tests share standard output, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A game's script that defines both symbols, reading what the engine's stand-in writes.
/// </summary>
public class EnabledTests
{
    private static readonly Object sContext = new Object();

    internal static string Output(Action iAction)
    {
        // Console.WriteLine ends each entry with NewLine, so fixing it to "\n" keeps the expected
        // strings the same on every platform.
        var writer = new StringWriter { NewLine = "\n" };
        var original = Console.Out;
        Console.SetOut(writer);
        try
        {
            iAction();
        }
        finally
        {
            // Runs even if the action throws, so a failing action never leaves standard output
            // redirected for later tests.
            Console.SetOut(original);
        }
        return writer.ToString();
    }

    [Fact]
    public void WriteLogsObjectsStringsAndFormatsWithOrWithoutContext()
    {
        Assert.Equal(
            "Log: 42\nLog: text\nLog: 1 + 2\n" +
            "Log: 42 (context: UnityEngine.Object)\nLog: text (context: UnityEngine.Object)\nLog: 1 + 2 (context: UnityEngine.Object)\n",
            Output(() =>
            {
                DebugLog.Write(42);
                DebugLog.Write("text");
                DebugLog.Write("{0} + {1}", 1, 2);
                DebugLog.Write(sContext, 42);
                DebugLog.Write(sContext, "text");
                DebugLog.Write(sContext, "{0} + {1}", 1, 2);
            }));
    }

    [Fact]
    public void WriteKeepsBracesOfAPlainStringAndThrowsOnAPlaceholderBeyondItsParameters()
    {
        // A string with no parameters is printed as is, so its placeholder and unmatched braces
        // survive.
        Assert.Equal("Log: {0} {\n", Output(() => DebugLog.Write("{0} {")));
        // Index 1 needs two parameters but only one is given, so formatting throws
        // FormatException.
        Assert.Throws<FormatException>(() => DebugLog.Write("{1}", 1));
    }

    [Fact]
    public void DebugLogsAPlainEntry()
    {
        Assert.Equal("Log: hp 3 (context: UnityEngine.Object)\n", Output(() => DebugLog.Debug(sContext, "hp {0}", 3)));
    }

    [Fact]
    public void WarningLogsAWarningEntry()
    {
        Assert.Equal("Warning: low 3 (context: UnityEngine.Object)\n", Output(() => DebugLog.Warning(sContext, "low {0}", 3)));
    }

    [Fact]
    public void ErrorLogsAnErrorEntry()
    {
        Assert.Equal("Error: lost\n", Output(() => DebugLog.Error("lost")));
    }

    [Fact]
    public void ExceptionLogsTheTypeAndStackTrace()
    {
        try
        {
            throw new InvalidOperationException("broken");
        }
        catch (InvalidOperationException exception)
        {
            // Logged inside the catch, where the thrown exception carries a stack trace naming
            // this test method.
            string output = Output(() => DebugLog.Exception(sContext, exception));
            Assert.StartsWith("Exception: System.InvalidOperationException: broken", output);
            Assert.Contains(nameof(ExceptionLogsTheTypeAndStackTrace), output);
            Assert.EndsWith("(context: UnityEngine.Object)\n", output);
        }
    }

    [Fact]
    public void IsReportsOnlyAFalseConditionAndFormatsOnlyThen()
    {
        Assert.Equal("Assert: Assertion failed\nAssert: dead\nAssert: hp -1\n",
            Output(() =>
            {
                Assertion.Is(false);
                Assertion.Is(false, "dead");
                Assertion.Is(true, "alive");
                Assertion.Is(false, "hp {0}", -1);
                // If this format were applied it would throw, as index 1 exceeds one parameter; a
                // true condition must therefore skip formatting and print nothing.
                Assertion.Is(true, "{1}", 1);
            }));
    }
}
