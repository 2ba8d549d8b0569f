// Stand-in for the engine's UnityEngine.Debug (see README): the log goes to the console; lines are drawn only in an editor's scene
// view, which there is none of here.
using System;

namespace UnityEngine
{
	public class Debug
	{
		// Each message with its stack trace and type, for whoever listens (the platform part's log callback).
		internal static Action<string, string, LogType> logged;

		public static bool isDebugBuild
		{
#if DEBUG
			get { return true; }
#else
			get { return false; }
#endif
		}

		public static void Log(object message) { Write(LogType.Log, message, null); }
		public static void Log(object message, Object context) { Write(LogType.Log, message, null); }
		public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, null); }
		public static void LogError(object message) { Write(LogType.Error, message, null); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message, null); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception); }
		public static void LogException(Exception exception, Object context) { LogException(exception); }

		// Warnings, errors and exceptions carry their type in front.
		static void Write(LogType type, object message, Exception exception)
		{
			string text = message == null ? "Null" : message.ToString();
			Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
			if (logged != null) logged(text, exception != null ? exception.StackTrace : new System.Diagnostics.StackTrace(2, false).ToString(), type);
		}

		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }

		// Pauses: here, in an attached debugger.
		public static void Break()
		{
			if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
		}

		public static void DebugBreak()
		{
			Break();
		}
	}
}
