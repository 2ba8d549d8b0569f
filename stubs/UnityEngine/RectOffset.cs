// Stand-in for the engine's UnityEngine.RectOffset (see README): edge offsets with real rect math.
namespace UnityEngine
{
	/// <summary>Offsets of the four edges of a rect (padding, margins, borders).</summary>
	public class RectOffset
	{
		public RectOffset()
		{
		}

		public RectOffset(int left, int right, int top, int bottom)
		{
			this.left = left;
			this.right = right;
			this.top = top;
			this.bottom = bottom;
		}

		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }

		public int horizontal { get { return left + right; } }
		public int vertical { get { return top + bottom; } }

		/// <summary>The rect grown by the offsets.</summary>
		public Rect Add(Rect rect)
		{
			return new Rect(rect.x - left, rect.y - top, rect.width + horizontal, rect.height + vertical);
		}

		/// <summary>The rect shrunk by the offsets.</summary>
		public Rect Remove(Rect rect)
		{
			return new Rect(rect.x + left, rect.y + top, rect.width - horizontal, rect.height - vertical);
		}
	}
}
