/*
 * With both symbols undefined, checks that DebugLog and Assertion calls write nothing and never
 * evaluate their arguments.
 */
#undef ST_PP_DEBUG_LOG_ENABLED
#undef ST_PP_DEBUG_ASSERTION_ENABLED
using System;
using ST;
using Xunit;

/// <summary>
/// A game's script that defines neither symbol.
/// </summary>
public class DisabledTests
{
    private int mEvaluated;

    private string Evaluate()
    {
        mEvaluated++;
        return "evaluated";
    }

    [Fact]
    public void ConditionalCallsAndTheirArgumentsVanish()
    {
        Assert.Equal("", EnabledTests.Output(() =>
        {
            DebugLog.Debug(Evaluate());
            DebugLog.Warning(Evaluate());
            DebugLog.Error(Evaluate());
            DebugLog.Exception(new Exception(Evaluate()));
            Assertion.Is(Evaluate() == null, Evaluate());
        }));
        // Each Evaluate call increments this count, so zero proves none of the six argument
        // expressions ran.
        Assert.Equal(0, mEvaluated);
    }
}
