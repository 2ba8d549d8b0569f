using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

/// <summary>
/// Inherits all behaviour from ObvobexGUIEventHandler and adds no members of its own.
/// </summary>
public class ObvobexGuiOnRenderState : ObvobexGUIEventHandler
{
}
