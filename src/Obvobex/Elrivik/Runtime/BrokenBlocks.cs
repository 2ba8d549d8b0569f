namespace Obvobex.Elrivik.Runtime
{
	/// <summary>Reports a block that could not run, with the reason, to the engine's log.</summary>
	public static class BrokenBlocks
	{
		public static void Add(LogicBlock block, string reason)
		{
			UnityEngine.Debug.LogWarning("Broken block " + block.GetType().Name + ": " + reason);
		}
	}
}
