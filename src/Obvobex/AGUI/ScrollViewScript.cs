using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>
	/// A scroll view: the panel that shows part of the area, the area that moves inside it, and the
	/// step of one scroll button press.
	/// </summary>
	public class ScrollViewScript : LayoutScript
	{
		public LayoutScript scrollPanel;
		public LayoutScript scrollArea;
		public Vector2 deltaScrollButtons;

		public override void Parse(LayoutScript _parent, bool doParent = true)
		{
			type = LayoutType.ScrollView;
			base.Parse(_parent, true);
			ParseChildren();
		}
	}
}
