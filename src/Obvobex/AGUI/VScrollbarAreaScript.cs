namespace Obvobex.AGUI
{
	/// <summary>The track of a vertical scrollbar, under the VScrollbar; it holds the handle.</summary>
	public class VScrollbarAreaScript : LayoutScript
	{
		public override void Parse(LayoutScript _parent, bool doParent = true)
		{
			if (_parent.type != LayoutType.VScrollbar)
				HandleHierarchyError(LayoutType.VScrollbar);
			type = LayoutType.VScrollbarArea;
			base.Parse(_parent, true);
			ParseChildren();
		}
	}
}
