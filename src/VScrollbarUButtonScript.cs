/*
 * Up button of the vertical scrollbar: Parse tags it VScrollbarUButton and runs the base button
 * parse, then its children, with no check on the parent type.
 */
using UnityEngine;

using Obvobex.AGUI;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.Message;

[Group("Layout/Scrollbars/VScrollbar UButton")]
public class VScrollbarUButtonScript : ButtonBaseScript
{
    public override void Parse(LayoutScript _parent, bool doParent = true)
    {
        this.type = LayoutType.VScrollbarUButton;

        base.Parse(_parent, true);

        this.ParseChildren();
    }
}
