// Stand-in for the engine's UnityEngine.Resources (see README): loads what the host has put there (EngineHost.AddResource).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Resources
	{
		internal static readonly List<KeyValuePair<string, Object>> s_assets = new List<KeyValuePair<string, Object>>();

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			return Assets(systemTypeInstance).Where(a => a.Key == path).Select(a => a.Value).FirstOrDefault();
		}

		public static Object[] LoadAll(string path)
		{
			return LoadAll(path, typeof(Object));
		}

		// The assets at the path and in the folders below it ("" is every asset).
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			string folder = path.TrimEnd('/') + "/";
			return Assets(systemTypeInstance).Where(a => path == "" || a.Key == path || a.Key.StartsWith(folder)).Select(a => a.Value).ToArray();
		}

		public static Object GetBuiltinResource(Type type, string path)
		{
			return Load(path, type);
		}

		public static Object LoadAssetAtPath(string assetPath, Type type)
		{
			return Load(assetPath, type);
		}

		// Every live object of the type: the scene's, inactive ones and the assets.
		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			return Object.FindObjectsOfTypeIncludingAssets(type);
		}

		// Frees the asset's memory until it is loaded again; the host's assets are only in memory, so they stay.
		public static void UnloadAsset(Object assetToUnload)
		{
		}

		// Nothing here is unloaded from a disk, so the operation is done at once.
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { isDone = true, progress = 1f };
		}

		static IEnumerable<KeyValuePair<string, Object>> Assets(Type type)
		{
			lock (s_assets) return s_assets.Where(a => a.Value == true && type.IsInstanceOfType(a.Value)).ToArray();
		}
	}
}
