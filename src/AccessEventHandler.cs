using ACCESS.Message;
using UnityEngine;

/// <summary>
/// Base of the ACCESS-era event handlers, the same shape as the AGUI one on the ACCESS bus: the
/// engine's OnEnable, OnDisable and OnDestroy reach AOnEnable, AOnDisable and AOnDestroy (the
/// scripts keep their own Start and Update), and OnEvent sends eventMessage on the ACCESS bus with
/// the handler as sender and the event data as payload.
/// </summary>
public class AccessEventHandler : MonoBehaviour
{
	public FSMStates[] fsmStates;
	public bool usingFsm;

	/// <summary>The message OnEvent sends; None sends nothing.</summary>
	public MessageName eventMessage;

	private Transform cachedTransform;

	public virtual void OnEvent(params object[] data)
	{
		if (eventMessage != MessageName.None)
			ACCESS.Message.Manager.MessageCall(this, eventMessage.ConvertToString(), data);
	}

	/// <summary>The handler's transform, looked up once.</summary>
	public Transform _Transform()
	{
		if (cachedTransform == null)
			cachedTransform = transform;
		return cachedTransform;
	}

	internal virtual void AOnEnable()
	{
	}

	internal virtual void AOnDisable()
	{
	}

	internal virtual void AOnDestroy()
	{
	}

	private void OnEnable()
	{
		AOnEnable();
	}

	private void OnDisable()
	{
		AOnDisable();
	}

	private void OnDestroy()
	{
		AOnDestroy();
	}
}
