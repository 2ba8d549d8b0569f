/*
 * Vertical scrollbar container in the layout tree: Parse reports a hierarchy error unless the
 * parent is a ScrollView, tags itself VScrollbar, and runs the base layout parse before parsing
 * its children.
 */
using UnityEngine;

using Obvobex.AGUI;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.Message;

[Group("Layout/Scrollbars/VScrollbar")]
public class VScrollbarScript : LayoutScript
{
    public override void Parse(LayoutScript _parent, bool doParent = true)
    {
        if (_parent.type != LayoutType.ScrollView)
        {
            this.HandleHierarchyError(LayoutType.ScrollView);
        }

        this.type = LayoutType.VScrollbar;

        base.Parse(_parent, true);

        this.ParseChildren();
    }
}
