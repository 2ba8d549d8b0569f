using Obvobex.AGUI.Action;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using UnityEngine;

namespace Obvobex.AGUI.MonoBehaviours
{
	/// <summary>
	/// Base of the AGUI event handlers. The engine's Start, Update, OnEnable, OnDisable and
	/// OnDestroy reach AStart, AUpdate, AOnEnable, AOnDisable and AOnDestroy. Every frame, before
	/// AUpdate, it tracks the pointer over the element's collider (guiBase) and, while usingFsm is
	/// off or one of fsmStates is on, raises OnEvent on a press over a press handler, a drag that
	/// began over a drag handler (with the pointer position), a release over a release handler and
	/// a press-and-release over a click handler. OnEvent sends the handler's eventMessage on the
	/// AGUI bus, with the handler as sender and the event data as payload.
	/// </summary>
	public class ObvobexGUIEventHandler : ObvobexGUIActionBase
	{
		public FSMStates[] fsmStates;
		public bool usingFsm;

		/// <summary>The message OnEvent sends; None sends nothing.</summary>
		public Name eventMessage;

		public ObvobexGUIBase guiBase = new ObvobexGUIBase();

		public virtual void OnEvent(params object[] data)
		{
			if (eventMessage != Name.None)
				Manager.MessageCall(this, eventMessage.ConvertToString(), data);
		}

		internal virtual void AStart()
		{
		}

		internal virtual void AUpdate()
		{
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

		protected void MessageRegister(object owner, string name, Manager.AllInOne callback)
		{
			Manager.MessageRegister(owner, name, callback);
		}

		protected void MessageRegister<T>(object owner, string name, Manager.AllInOne<T> callback)
		{
			Manager.MessageRegister(owner, name, callback);
		}

		protected void MessageUnRegister(object owner, string name, Manager.AllInOne callback)
		{
			Manager.MessageUnRegister(owner, name, callback);
		}

		protected void MessageUnRegister<T>(object owner, string name, Manager.AllInOne<T> callback)
		{
			Manager.MessageUnRegister(owner, name, callback);
		}

		protected void MessageCall(object sender, string name, params object[] args)
		{
			Manager.MessageCall(sender, name, args);
		}

		private void Start()
		{
			AStart();
		}

		private void Update()
		{
			Pointer();
			AUpdate();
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

		private void Pointer()
		{
			Camera camera = ObvobexGuiCamera.MainGUICamera;
			Collider area = collider;
			RaycastHit hit;
			guiBase.isOver = camera != null && area != null && area.enabled &&
				area.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit, camera.farClipPlane);

			if (usingFsm && !FSMCore.IsAnyStateValid(fsmStates))
			{
				guiBase.isPressed = false;
				return;
			}

			if (Input.GetMouseButtonDown(0))
			{
				guiBase.isPressed = guiBase.isOver;
				if (guiBase.isOver && this is ObvobexGuiOnPress)
					OnEvent();
			}
			else if (guiBase.isPressed && Input.GetMouseButton(0) && this is ObvobexGuiOnDrag)
			{
				OnEvent(Input.mousePosition);
			}

			if (Input.GetMouseButtonUp(0))
			{
				bool pressed = guiBase.isPressed;
				guiBase.isPressed = false;
				if (guiBase.isOver && this is ObvobexGuiOnRelease)
					OnEvent();
				if (guiBase.isOver && pressed && this is ObvobexGuiOnClick)
					OnEvent();
			}
		}
	}
}
