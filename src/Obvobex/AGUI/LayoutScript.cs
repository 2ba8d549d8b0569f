using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>
	/// A GUI layout element. Parse(parent) links it under its parent layout, takes the parent's
	/// guiScript when it has none, and sizes rect from width and height: in pixels, or in percents
	/// of the parent's rect. The scripts that derive from it set their type, call base.Parse, and
	/// parse their children (the layouts on their child GameObjects) with ParseChildren.
	/// </summary>
	public class LayoutScript : MonoBehaviour
	{
		public LayoutType type;
		public LayoutScript parent;
		public Rect rect;
		public Vector2 pivot;
		public Units widthUnits = Units.PERCENTS;
		public float width = 100f;
		public Units heightUnits = Units.PERCENTS;
		public float height = 100f;
		public GuiScript guiScript;
		public FSMStates[] fsmStates;
		public bool usingFsm;

		protected Transform _transform
		{
			get { return transform; }
		}

		public virtual void Parse(LayoutScript _parent, bool doParent = true)
		{
			if (doParent)
				parent = _parent;
			if (guiScript == null)
				guiScript = _parent.guiScript;
			rect.width = Size(widthUnits, width, _parent.rect.width);
			rect.height = Size(heightUnits, height, _parent.rect.height);
		}

		public virtual void Init()
		{
		}

		/// <summary>Parses the element again under its parent, after its size settings changed.</summary>
		public void Recreate()
		{
			Parse(parent, true);
		}

		protected void ParseChildren()
		{
			for (int i = 0; i < transform.childCount; i++)
			{
				LayoutScript child = transform.GetChild(i).GetComponent<LayoutScript>();
				if (child != null)
					child.Parse(this, true);
			}
		}

		/// <summary>Runs onPress with the hit when the GUI root's ray hits this element on the frame button 0 goes down.</summary>
		protected void RegisterPress(System.Action<RaycastHit> onPress)
		{
			Message.Manager.MessageRegister<RaycastHit, Transform>(this, "AGUI_OnSomethingRaycasted", (hit, hitTransform) =>
			{
				if (hitTransform == transform && Input.GetMouseButtonDown(0))
					onPress(hit);
			});
		}

		/// <summary>Reports an element placed under a parent of the wrong type.</summary>
		protected void HandleHierarchyError(LayoutType expectedParent)
		{
			Debug.LogError(name + " (" + GetType().Name + ") must be placed under a " + expectedParent);
		}

		private static float Size(Units units, float value, float parentSize)
		{
			return units == Units.PERCENTS ? parentSize * value / 100f : value;
		}
	}
}
