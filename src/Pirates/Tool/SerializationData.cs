using System;
using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>A text in one language.</summary>
	[Serializable]
	public class SerializationData
	{
		public SystemLanguage language;
		public string text;
	}
}
