/*
 * Fires the handler's event whenever the main message name or any of the extra names is received.
 * Each name is registered on enable and unregistered on disable with the same callback. A subclass
 * can override OnMessageReceived to change the response for every name at once.
 */
using System.Collections.Generic;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.Helpers;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Messages")]
public class ObvobexGuiOnReceiveMessage : ObvobexGUIEventHandler
{
    public Name messageName;
    public List<Component> sender;
    public Name[] moreMessageNames;

    /// <summary>
    /// Stored for the inspector foldout of the extra names and hidden from the default inspector;
    /// the runtime code here never reads it.
    /// </summary>
    [HideInInspector]
    public bool moreMessageNamesFoldoutOpen = false;

    internal override void AOnEnable()
    {
        MessageRegister(this, messageName.ConvertToString(), OnMessageReceived);
        // A null array of extra names is skipped, so only the main name is registered.
        if (moreMessageNames != null)
        {
            for (var i = 0; i < moreMessageNames.Length; i++)
            {
                MessageRegister(this, moreMessageNames[i].ConvertToString(), OnMessageReceived);
            }
        }
    }

    internal override void AOnDisable()
    {
        MessageUnRegister(this, messageName.ConvertToString(), OnMessageReceived);
        if (moreMessageNames != null)
        {
            for (var i = 0; i < moreMessageNames.Length; i++)
            {
                MessageUnRegister(this, moreMessageNames[i].ConvertToString(), OnMessageReceived);
            }
        }
    }

    public virtual void OnMessageReceived()
    {
        OnEvent();
    }
}
