// Stand-in for UnityEngine.Debug: log lines go to StandIn.Print.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Lines go to StandIn.Print with no stack trace, unlike Unity.
	/// </summary>
	public static class Debug
	{
		public static void Log(object message) => StandIn.Print(message?.ToString() ?? "Null");
		public static void LogWarning(object message) => StandIn.Print("[warning] " + message);
		public static void LogError(object message) => StandIn.Print("[error] " + message);
		public static void LogException(Exception exception) => StandIn.Print("[exception] " + exception);
	}
}
