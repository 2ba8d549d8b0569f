using System.IO;
using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>The folder of the player's documents, the one kept between runs.</summary>
	public static class SynchronizationFolder
	{
		public static string GetDocumentsFilePath(string fileName)
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			return Path.Combine(Application.persistentDataPath, fileName);
		}
	}
}
