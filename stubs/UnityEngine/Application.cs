// Stand-in for the engine's UnityEngine.Application (see README): this machine's platform and paths, the levels the
// host names (EngineHost.SetLevels) loaded by name or index, the settable flags kept, and the log callbacks that
// Debug's messages reach. There is no web page, browser or drawing, so those calls do nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		private static readonly List<string> s_Levels = new List<string>();
		private static readonly List<KeyValuePair<AsyncOperation, int>> s_Started = new List<KeyValuePair<AsyncOperation, int>>();
		private static int s_LoadedLevel;
		private static string s_LoadedLevelName;
		private static bool s_Quitting;
		private static string s_PersistentDataPath;
		private static LogCallback s_LogCallback;
		private static LogCallback s_LogCallbackThreaded;
		// The frames a level load takes (the host's, EngineHost.SetLevelLoadFrames), and the frames each has had.
		private static int s_LoadFrames = 1;
		private static readonly Dictionary<AsyncOperation, int> s_LoadFramesPassed = new Dictionary<AsyncOperation, int>();
		// The reachability the host gave (EngineHost.SetInternetReachability); none is this machine's.
		private static NetworkReachability? s_Reachability;

		static Application()
		{
			Reset();
		}

		public static RuntimePlatform platform
		{
			get
			{
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
					return RuntimePlatform.WindowsPlayer;
				if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
					return RuntimePlatform.OSXPlayer;
				return RuntimePlatform.LinuxPlayer;
			}
		}

		public static bool isEditor { get { return false; } }

		public static bool isWebPlayer { get { return false; } }

		/// <summary>True while the program runs, until Quit (and again after CancelQuit).</summary>
		public static bool isPlaying { get { return !s_Quitting; } }

		public static bool runInBackground { get; set; }

		public static int targetFrameRate { get; set; }

		public static ThreadPriority backgroundLoadingPriority { get; set; }

		public static string unityVersion { get { return typeof(Application).Assembly.GetName().Version.ToString(); } }

		public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); } }

		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

		/// <summary>This user's application data folder for this program, unless the host gave another.</summary>
		public static string persistentDataPath
		{
			get
			{
				return s_PersistentDataPath ?? Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProductName);
			}
		}

		public static string temporaryCachePath { get { return Path.Combine(Path.GetTempPath(), ProductName); } }

		// Only a web player has a page address, a source and a security sandbox.
		public static string absoluteURL { get { return ""; } }

		public static string srcValue { get { return ""; } }

		public static bool webSecurityEnabled { get { return false; } }

		public static string webSecurityHostUrl { get { return ""; } }

		public static int streamedBytes { get { return 0; } }

		/// <summary>The build can't be checked for changes here, so it is not vouched for.</summary>
		public static bool genuineCheckAvailable { get { return false; } }

		public static bool genuine { get { return false; } }

		public static NetworkReachability internetReachability
		{
			get
			{
				if (s_Reachability.HasValue)
					return s_Reachability.Value;
				return NetworkInterface.GetIsNetworkAvailable()
					? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			}
		}

		/// <summary>The language of the user's culture, by its English name.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo culture = CultureInfo.CurrentUICulture;
				while (!culture.IsNeutralCulture && culture.Parent != CultureInfo.InvariantCulture && culture != CultureInfo.InvariantCulture)
					culture = culture.Parent;
				SystemLanguage language;
				return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
			}
		}

		public static int levelCount { get { return s_Levels.Count; } }

		/// <summary>-1 and "" until the host names the levels; then the first one is loaded.</summary>
		public static int loadedLevel { get { return s_LoadedLevel; } }

		public static string loadedLevelName { get { return s_LoadedLevelName; } }

		public static bool isLoadingLevel { get { return s_Started.Count > 0; } }

		public static void LoadLevel(int index) { Load(Find(index)); }

		public static void LoadLevel(string name) { Load(Find(name)); }

		public static void LoadLevelAdditive(int index) { Load(Find(index)); }

		public static void LoadLevelAdditive(string name) { Load(Find(name)); }

		public static AsyncOperation LoadLevelAsync(int index) { return Start(Find(index)); }

		public static AsyncOperation LoadLevelAsync(string name) { return Start(Find(name)); }

		public static AsyncOperation LoadLevelAdditiveAsync(int index) { return Start(Find(index)); }

		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Start(Find(name)); }

		public static bool CanStreamedLevelBeLoaded(int index) { return index >= 0 && index < s_Levels.Count; }

		public static bool CanStreamedLevelBeLoaded(string name) { return s_Levels.Contains(name); }

		/// <summary>Every level is on this machine: a known one is all there.</summary>
		public static float GetStreamProgressForLevel(int index) { return CanStreamedLevelBeLoaded(index) ? 1f : 0f; }

		public static float GetStreamProgressForLevel(string name) { return CanStreamedLevelBeLoaded(name) ? 1f : 0f; }

		/// <summary>Saves the player prefs, as quitting does.</summary>
		public static void Quit()
		{
			s_Quitting = true;
			PlayerPrefs.SaveOnQuit();
		}

		public static void CancelQuit()
		{
			s_Quitting = false;
		}

		/// <summary>Nothing is drawn, so there is no picture to save.</summary>
		public static void CaptureScreenshot(string filename) { }

		public static void CaptureScreenshot(string filename, int superSize) { }

		/// <summary>There is no browser to open the address in.</summary>
		public static void OpenURL(string url) { }

		/// <summary>There is no web page holding the player.</summary>
		public static void ExternalCall(string functionName, params object[] args) { }

		public static void ExternalEval(string script) { }

		/// <summary>The request completes on the next frame, but there is no user here to grant it.</summary>
		public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
		{
			AsyncOperation operation = new AsyncOperation();
			s_Started.Add(new KeyValuePair<AsyncOperation, int>(operation, -1));
			return operation;
		}

		public static bool HasUserAuthorization(UserAuthorization mode) { return false; }

		/// <summary>The handler replaces the last one; null takes it away.</summary>
		public static void RegisterLogCallback(LogCallback handler)
		{
			s_LogCallback = handler;
			Debug.logged = CallLogCallbacks;
		}

		public static void RegisterLogCallbackThreaded(LogCallback handler)
		{
			s_LogCallbackThreaded = handler;
			Debug.logged = CallLogCallbacks;
		}

		/// <summary>Debug's messages come here.</summary>
		private static void CallLogCallbacks(string condition, string stackTrace, LogType type)
		{
			if (s_LogCallback != null)
				s_LogCallback(condition, stackTrace, type);
			if (s_LogCallbackThreaded != null)
				s_LogCallbackThreaded(condition, stackTrace, type);
		}

		internal static void SetLevels(string[] names)
		{
			s_Levels.Clear();
			s_Levels.AddRange(names);
			s_LoadedLevel = -1;
			s_LoadedLevelName = "";
			Load(0);
		}

		internal static void SetPersistentDataPath(string path)
		{
			s_PersistentDataPath = path;
		}

		internal static void SetLoadFrames(int frames)
		{
			s_LoadFrames = Math.Max(1, frames);
		}

		internal static void SetInternetReachability(NetworkReachability reachability)
		{
			s_Reachability = reachability;
		}

		/// <summary>
		/// At the start of a frame: a load asked for before it has one more frame; its progress is the share of its
		/// frames passed, and after the last it is done.
		/// </summary>
		internal static void BeginFrame()
		{
			KeyValuePair<AsyncOperation, int>[] started = s_Started.ToArray();
			s_Started.Clear();
			foreach (KeyValuePair<AsyncOperation, int> load in started)
			{
				int passed;
				s_LoadFramesPassed.TryGetValue(load.Key, out passed);
				passed++;
				if (passed < s_LoadFrames)
				{
					s_LoadFramesPassed[load.Key] = passed;
					load.Key.progress = (float)passed / s_LoadFrames;
					s_Started.Add(load);
					continue;
				}
				s_LoadFramesPassed.Remove(load.Key);
				Load(load.Value);
				load.Key.progress = 1f;
				load.Key.isDone = true;
			}
		}

		internal static void Reset()
		{
			s_Levels.Clear();
			s_Started.Clear();
			s_LoadFramesPassed.Clear();
			s_LoadFrames = 1;
			s_Reachability = null;
			s_LoadedLevel = -1;
			s_LoadedLevelName = "";
			s_Quitting = false;
			s_PersistentDataPath = null;
			s_LogCallback = null;
			s_LogCallbackThreaded = null;
			runInBackground = false;
			targetFrameRate = -1;
			backgroundLoadingPriority = ThreadPriority.Normal;
		}

		private static string ProductName
		{
			get
			{
				Assembly entry = Assembly.GetEntryAssembly();
				return entry != null ? entry.GetName().Name : "UnityEngine";
			}
		}

		private static int Find(string name)
		{
			int index = s_Levels.IndexOf(name);
			if (index < 0)
				Debug.LogError("Level '" + name + "' is not among the levels the host named, so it can't be loaded.");
			return index;
		}

		private static int Find(int index)
		{
			if (index >= 0 && index < s_Levels.Count)
				return index;
			Debug.LogError("There is no level " + index + ": the host named " + s_Levels.Count + ".");
			return -1;
		}

		/// <summary>-1 is a level that could not be found: nothing changes.</summary>
		private static void Load(int index)
		{
			if (index < 0 || index >= s_Levels.Count)
				return;
			s_LoadedLevel = index;
			s_LoadedLevelName = s_Levels[index];
		}

		/// <summary>A level that can't be loaded still gives an operation, which completes having loaded nothing.</summary>
		private static AsyncOperation Start(int index)
		{
			AsyncOperation operation = new AsyncOperation();
			s_Started.Add(new KeyValuePair<AsyncOperation, int>(operation, index));
			return operation;
		}
	}
}
