/*
 * Static logging front end. Each Log method checks the shared LogLevel against its own threshold,
 * may forward to UnityEngine.Debug, and then hands a prefixed line to Write. The global Debug
 * subclass has the same short name as UnityEngine.Debug, and because it sits in the global
 * namespace it is found before names from using directives. As a result, unqualified Debug.Log
 * calls in other files land here.
 */
using System;
using System.IO;
using UnityEngine;



public class Debug : DebugFileLogger
{
}

public class DebugFileLogger
{
	public enum DebugLogType
	{
		LogType_PrevPlay = 0,
		LogType_currentPlay,
	}

	public enum DebugLevel
	{
		Level_0 = 0,
		Level_1 = 1,
		Level_2 = 2,
		Level_3 = 3,
		Level_4 = 4,
		Level_5 = 5
	}

	private static StreamWriter fileWriter;
	private static StreamReader fileReader;
	private static string strPathWFileName;
	private static string strPathWFileName_old;
	private static string strPathRFileName;

	private static int LogLevel { get; set; }

	/// <summary>
	/// Stores the console-forwarding flag and leaves LogLevel at Level_5.
	/// </summary>
	public static void Init(string fname, bool is_enable_origin_logger)
	{
		LogLevel = (int)DebugLevel.Level_0;
		is_use_origin_logger = is_enable_origin_logger;
		LogLevel = (int)DebugLevel.Level_5;
	}

	/// <summary>
	/// Off by default; when on, each message that passes its level check is also printed to the
	/// Unity console.
	/// </summary>
	static bool is_use_origin_logger = false;
	#region Unity
	public static void Log(object message)
	{
		// Log passes only at Level_0, LogWarning up to Level_2 and LogError up to Level_4; before
		// Init, LogLevel is 0, so all three pass.
		if (LogLevel > (int)DebugLevel.Level_0)
			return;
		if (is_use_origin_logger)
		{
			UnityEngine.Debug.Log(message);
		}
		Write("Log / " + message.ToString());
	}
	public static void LogWarning(object message)
	{
		if (LogLevel > (int)DebugLevel.Level_2)
			return;
		if (is_use_origin_logger)
		{
			UnityEngine.Debug.LogWarning(message);
		}
		Write("LogWarning / " + message.ToString());
	}

	/// <summary>
	/// ToString is called on both message and context, so neither may be null.
	/// </summary>
	public static void LogWarning(object message, UnityEngine.Object context)
	{
		if (LogLevel > (int)DebugLevel.Level_2)
			return;
		if (is_use_origin_logger)
		{
			UnityEngine.Debug.LogWarning(message, context);
		}
		Write("LogWarning / " + message.ToString() + " , " + context.ToString());
	}


	public static void LogError(object message)
	{
		if (LogLevel > (int)DebugLevel.Level_4)
			return;
		if (is_use_origin_logger)
		{
			UnityEngine.Debug.LogError(message);
		}
		Write("LogError / " + message.ToString());
	}

	public static void LogError(object message, UnityEngine.Object context)
	{
		if (LogLevel > (int)DebugLevel.Level_4)
			return;
		if (is_use_origin_logger)
		{
			UnityEngine.Debug.LogError(message, context);
		}
		Write("LogError / " + message.ToString() + " , " + context.ToString());
	}

	public static void DrawLine(Vector3 v1, Vector3 v2, Color c) { }
	public static void DrawLine(Vector3 v1, Vector3 v2) { }
	public static void Break()
	{
		// Spelled out as UnityEngine.Debug because plain Debug inside this class means the
		// subclass, which would call this same Break again.
		UnityEngine.Debug.Break();
	}
	#endregion








	#region New Debug Function

	public static void Write(string content)
	{
	}


	public static void Close()
	{
	}

	public static string GetLogFromFile(int logLv, bool isIncluded, DebugLogType fileType)
	{
		return string.Empty ;
	}
	#endregion
}
