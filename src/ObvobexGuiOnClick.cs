/*
 * Filters click events for an object with a required collider before passing them to the base
 * handler.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Mouse/Mobile")]
[RequireComponent(typeof(Collider))]
public class ObvobexGuiOnClick : ObvobexGUIEventHandler
{

    public override void OnEvent(params object[] data)
    {
            // A first argument of true forces the event whenever the collider is enabled, skipping
            // the hover and enabled checks and dropping the data; otherwise the pointer must be
            // over this element and both the collider and the component must be enabled.
            if (collider != null && collider.enabled &&
            data != null && data.Length > 0 && data[0] is bool && (bool) data[0])
            {
                base.OnEvent();
                return;
            }
        if (guiBase.isOver == false)
            return;
        if (collider == null || collider.enabled == false || enabled == false)
            return;

        base.OnEvent(data);
    }
}
