// Stand-in for the engine's UnityEngine.SocialPlatforms.Range (see README): a span of ranks, values kept as set.
namespace UnityEngine.SocialPlatforms
{
	public struct Range
	{
		public int from;
		public int count;

		public Range(int fromValue, int valueCount)
		{
			from = fromValue;
			count = valueCount;
		}
	}
}
