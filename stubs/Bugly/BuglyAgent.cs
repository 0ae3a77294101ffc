// Stands in for the Bugly crash-report SDK's Unity agent (BuglyAgent, LogSeverity): each call is
// logged; nothing is reported anywhere.
using System;

public enum LogSeverity
{
	LogWarning = 3,
}

public static class BuglyAgent
{
	public static void ConfigDebugMode(bool enable)
	{
		Console.WriteLine("[Bugly] ConfigDebugMode {0}", enable);
	}

	public static void ConfigAutoReportLogLevel(LogSeverity level)
	{
		Console.WriteLine("[Bugly] ConfigAutoReportLogLevel {0}", level);
	}

	public static void InitWithAppId(string appId)
	{
		Console.WriteLine("[Bugly] InitWithAppId {0}", appId);
	}

	public static void EnableExceptionHandler()
	{
		Console.WriteLine("[Bugly] EnableExceptionHandler");
	}
}
