#define ST_PP_DEBUG_LOG_ENABLED
#define ST_PP_DEBUG_ASSERTION_ENABLED
using System;
using ST;
using Object = UnityEngine.Object;

// Calls each job once, as a game's script would; the engine's stand-in prints each entry.
var player = new Object();
DebugLog.Write(player, "Player spawned at {0}", 3);
DebugLog.Debug("Score {0}", 10);
DebugLog.Warning(player, "Health low");
DebugLog.Error("Save file missing");
try
{
    throw new InvalidOperationException("Level failed to load");
}
catch (InvalidOperationException exception)
{
    DebugLog.Exception(player, exception);
}
Assertion.Is(false, "Lives must not be negative");
Assertion.Is(true, "This is never printed");
