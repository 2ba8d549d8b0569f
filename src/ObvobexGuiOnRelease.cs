using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

/// <summary>
/// Inherits all behaviour from ObvobexGUIEventHandler; the BoxCollider is required on the object.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
[Group("Mouse/Mobile")]
public class ObvobexGuiOnRelease : ObvobexGUIEventHandler
{

}
