/*
 * Sets the filter to Debug, then logs at several levels and fails one assertion.
 */
using UnityDebugTools;

DebugUtil.LOG_LEVEL_FILTER = LogLevel.Debug;
DebugUtil.Log("spawning enemies", LogLevel.Verbose);
DebugUtil.Log("level loaded", LogLevel.Info);
DebugUtil.Log("low health", new UnityEngine.Object(), LogLevel.Warning);
DebugUtil.Assert(false, "player is null");
