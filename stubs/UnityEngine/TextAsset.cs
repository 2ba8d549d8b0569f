// Stand-in for the engine's UnityEngine.TextAsset (see README): a text file's contents, as the host hands them in.
namespace UnityEngine
{
	public class TextAsset : Object
	{
		/// <summary>The host's part: a text asset with the given contents.</summary>
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; private set; }
	}
}
