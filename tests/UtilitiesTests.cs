using Xunit;

namespace Tests
{
	/// <summary>StringUtil, MathUtil, BmFont and the tile-texture animation.</summary>
	[Collection("Engine")]
	public class UtilitiesTests
	{
		[Fact]
		public void RemoveTrailingDigitsStripsTheDigitsAtTheEnd()
		{
			Assert.Equal("Ship", StringUtil.RemoveTrailingDigits("Ship12"));
			Assert.Equal("Ship1a", StringUtil.RemoveTrailingDigits("Ship1a"));
		}

		[Fact]
		public void AnAllDigitStringStaysWhole()
		{
			Assert.Equal("123", StringUtil.RemoveTrailingDigits("123"));
		}

		[Fact]
		public void RoundTakesHalvesUpAndRoundToZeroTakesThemTowardZero()
		{
			Assert.Equal(new[] { 3f, -2f, -3f, 2f }, new[] { MathUtil.Round(2.5f), MathUtil.Round(-2.5f), MathUtil.Round(-2.6f), MathUtil.Round(2.4f) });
			Assert.Equal(new[] { 2f, -2f, -3f, 3f }, new[] { MathUtil.RoundToZero(2.5f), MathUtil.RoundToZero(-2.5f), MathUtil.RoundToZero(-2.6f), MathUtil.RoundToZero(2.6f) });
		}
	}
}
