using Obvobex.AGUI.Message;
using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>
	/// The track of a vertical scrollbar, under the VScrollbar; it holds the handle. A press over its collider sends
	/// VScrollbarAreaClick on the AGUI bus with the track and the world point pressed.
	/// </summary>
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

		private void Start()
		{
			RegisterPress(hit => Manager.MessageCall(this, "VScrollbarAreaClick", this, (Vector2)hit.point));
		}
	}
}
