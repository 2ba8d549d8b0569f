/*
 * A drag handler with an inspector-set axis on an object that needs a BoxCollider; its AStart does
 * nothing.
 */
using Obvobex.AGUI;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Mouse/Mobile")]
[RequireComponent(typeof(BoxCollider))]
public class ObvobexGuiOnDrag : ObvobexGUIEventHandler
{

    public AxisType axis;
    // Use this for initialization
    internal override void AStart()
    {
    }
}
