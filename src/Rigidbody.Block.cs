/*
 * Exposes individual Rigidbody properties as visual logic blocks, one class per property and
 * direction, each grouped by its VisualLogicBlock attribute under a Get or Set parent name. Every
 * block registers Exit and Error outputs in OnInitializeDefaultData, and its In entry trigger
 * reads the Rigidbody from RigidbodyIn with an as-cast. A missing or wrongly typed input stores a
 * fixed message in errorMessage and fires Error. Otherwise a getter copies one property into its
 * output variable, and a setter writes its input onto the Rigidbody and passes the same instance
 * out through RigidbodyOut, before the parameterless ActivateTrigger is called. The blocks hold no
 * state beyond their Variable fields, and the getters from the transform block to the end sit
 * under the "[Inherited] Rigidbody Get" parent.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	/// <summary>
	/// Return sleepVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return sleepVelocity (Single) property of Rigidbody")]
	public class RigidbodysleepVelocityGet
		: LogicBlock
	{
		/// <summary>
		/// Read on every In call; it may hold anything, because the as-cast below turns a value of
		/// the wrong type into null rather than throwing.
		/// </summary>
		public Variable RigidbodyIn;
		/// <summary>
		/// Receives the float read from the Rigidbody; the error path never touches it, so after a
		/// failure it still holds whatever an earlier successful call stored.
		/// </summary>
		public Variable sleepvelocityOut;
		/// <summary>
		/// Written only on failure and never cleared on success, so after a failure followed by a
		/// success it still holds the earlier text.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Does no work beyond the base constructor; the output triggers are registered in
		/// OnInitializeDefaultData instead.
		/// </summary>
		public RigidbodysleepVelocityGet()
			: base()
		{
		}

		/// <summary>
		/// Registers the two named outputs a graph can connect to: Exit for the normal path and
		/// Error for a missing Rigidbody.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Always true; the else-if below compares newCondition against it, so that branch runs
			// whenever the Rigidbody check passed.
			bool		condition = true;

			// The as-cast gives null both when the input is empty and when it holds some other
			// type, so both cases take the Error route below.
			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			// Because the static type is UnityEngine.Rigidbody, this uses Unity's overloaded
			// inequality, so a destroyed Rigidbody also compares equal to null and counts as
			// missing.
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				// The message is stored before Error fires, so blocks reached through Error can
				// read it.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				// Returning here keeps the property read below from dereferencing a null
				// Rigidbody.
				return;
			}
			else if (newCondition == condition)
			{
				// The value is read at call time and not cached. Example: for a Rigidbody whose
				// sleepVelocity is 0.14, sleepvelocityOut becomes 0.14 and the success trigger
				// follows.
				this.sleepvelocityOut.Value =			rigidbodyVar.sleepVelocity;
				
				// Called only after the output is written, so anything run from this trigger sees
				// the new value; failure names Error explicitly, while success uses the
				// parameterless overload.
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Sets sleepVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets sleepVelocity (Single) property of Rigidbody")]
	public class RigidbodysleepVelocitySet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		/// <summary>
		/// Cast to float only after the Rigidbody check passes, so this value is never inspected
		/// when the Rigidbody is missing.
		/// </summary>
		public Variable sleepVelocityIn;
		/// <summary>
		/// Receives the same Rigidbody instance that was changed, so a following block can keep
		/// working on it without reading RigidbodyIn again.
		/// </summary>
		public Variable RigidbodyOut;
		public Variable errorMessage;

		public RigidbodysleepVelocitySet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				// Same failure handling as the getters: the property is left unchanged and
				// RigidbodyOut is not updated.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The cast is evaluated before the assignment, and nothing here catches an
				// exception from it, so a value that cannot be cast to float leaves the Rigidbody
				// unchanged and fires neither trigger. Example: an input holding 0.5 assigns 0.5
				// to sleepVelocity.
				rigidbodyVar.sleepVelocity =			(System.Single) sleepVelocityIn.Value;
				// Assigned after the write, so the instance passed on already carries the new
				// value; it is the same reference, not a copy, so later changes through either
				// variable affect one component.
				this.RigidbodyOut.Value = rigidbodyVar;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return sleepAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return sleepAngularVelocity (Single) property of Rigidbody")]
	public class RigidbodysleepAngularVelocityGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable sleepangularvelocityOut;
		public Variable errorMessage;

		/// <summary>
		/// This class repeats the sleepVelocity getter with only the property and output slot
		/// changed, so a change to the shared null handling has to be made in every class here.
		/// </summary>
		public RigidbodysleepAngularVelocityGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The float read here goes straight into sleepangularvelocityOut; nothing in this
				// block converts or checks the value.
				this.sleepangularvelocityOut.Value =			rigidbodyVar.sleepAngularVelocity;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Sets sleepAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets sleepAngularVelocity (Single) property of Rigidbody")]
	public class RigidbodysleepAngularVelocitySet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		/// <summary>
		/// Only read on the success path, after RigidbodyIn has been checked.
		/// </summary>
		public Variable sleepAngularVelocityIn;
		public Variable RigidbodyOut;
		public Variable errorMessage;

		public RigidbodysleepAngularVelocitySet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Example: an input holding 0.2 is assigned to sleepAngularVelocity, then
				// RigidbodyOut gets the same Rigidbody and the success trigger fires.
				rigidbodyVar.sleepAngularVelocity =			(System.Single) sleepAngularVelocityIn.Value;
				this.RigidbodyOut.Value = rigidbodyVar;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return maxAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return maxAngularVelocity (Single) property of Rigidbody")]
	public class RigidbodymaxAngularVelocityGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable maxangularvelocityOut;
		public Variable errorMessage;

		public RigidbodymaxAngularVelocityGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Reads the current limit on each call, so a value changed by a setter block
				// earlier in the graph is seen here.
				this.maxangularvelocityOut.Value =			rigidbodyVar.maxAngularVelocity;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Sets maxAngularVelocity (Single) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets maxAngularVelocity (Single) property of Rigidbody")]
	public class RigidbodymaxAngularVelocitySet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable maxAngularVelocityIn;
		public Variable RigidbodyOut;
		public Variable errorMessage;

		public RigidbodymaxAngularVelocitySet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// This block does no range check before assigning; whatever float arrives is
				// passed straight to the property.
				rigidbodyVar.maxAngularVelocity =			(System.Single) maxAngularVelocityIn.Value;
				this.RigidbodyOut.Value = rigidbodyVar;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return transform (Transform) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("transform", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Rigidbody")]
	public class RigidbodytransformGet
		: LogicBlock
	{
		/// <summary>
		/// This class carries ObsoleteAttribute, so code that names it directly gets a compiler
		/// warning; the In logic is the same as in the unmarked blocks.
		/// </summary>
		public Variable RigidbodyIn;
		public Variable transformOut;
		public Variable errorMessage;

		public RigidbodytransformGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Unlike the float getters, the output holds a component reference, the Transform
				// of the GameObject the Rigidbody is attached to.
				this.transformOut.Value =			rigidbodyVar.transform;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return rigidbody (Rigidbody) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("rigidbody", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Rigidbody")]
	public class RigidbodyrigidbodyGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		/// <summary>
		/// Differs from RigidbodyIn only by letter case, so the two are easy to confuse when wiring
		/// or editing this block.
		/// </summary>
		public Variable rigidbodyOut;
		public Variable errorMessage;

		public RigidbodyrigidbodyGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				this.rigidbodyOut.Value =			rigidbodyVar.rigidbody;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return camera (Camera) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("camera", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Rigidbody")]
	public class RigidbodycameraGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable cameraOut;
		public Variable errorMessage;

		public RigidbodycameraGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// A null result is stored and still takes the success path; the Error trigger
				// covers only a missing Rigidbody, not a missing result.
				this.cameraOut.Value =			rigidbodyVar.camera;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return light (Light) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("light", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Rigidbody")]
	public class RigidbodylightGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable lightOut;
		public Variable errorMessage;

		public RigidbodylightGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			// The message text is the same in every block here, so it does not say which property
			// was being read when the failure happened.
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				this.lightOut.Value =			rigidbodyVar.light;

				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return animation (Animation) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("animation", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Rigidbody")]
	public class RigidbodyanimationGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable animationOut;
		public Variable errorMessage;

		public RigidbodyanimationGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Nothing is cached between calls; each In reads the property again, so the result
				// follows changes to the GameObject's components.
				this.animationOut.Value =			rigidbodyVar.animation;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return constantForce (ConstantForce) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("constantForce", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Rigidbody")]
	public class RigidbodyconstantForceGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable constantforceOut;
		public Variable errorMessage;

		public RigidbodyconstantForceGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The output name is the property name in lower case plus Out, so constantForce is
				// written to constantforceOut.
				this.constantforceOut.Value =			rigidbodyVar.constantForce;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return renderer (Renderer) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("renderer", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Rigidbody")]
	public class RigidbodyrendererGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable rendererOut;
		public Variable errorMessage;

		public RigidbodyrendererGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				this.rendererOut.Value =			rigidbodyVar.renderer;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return audio (AudioSource) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("audio", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Rigidbody")]
	public class RigidbodyaudioGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable audioOut;
		public Variable errorMessage;

		public RigidbodyaudioGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// audioOut receives an AudioSource reference, not a number, unlike the outputs of
				// the float getters at the top of this namespace.
				this.audioOut.Value =			rigidbodyVar.audio;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return guiText (GUIText) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("guiText", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Rigidbody")]
	public class RigidbodyguiTextGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable guitextOut;
		public Variable errorMessage;

		public RigidbodyguiTextGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The reference is stored as returned, so the output is tied to that component
				// instance rather than to a snapshot of its state.
				this.guitextOut.Value =			rigidbodyVar.guiText;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return networkView (NetworkView) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("networkView", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Rigidbody")]
	public class RigidbodynetworkViewGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable networkviewOut;
		public Variable errorMessage;

		public RigidbodynetworkViewGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// As with the other inherited getters, only RigidbodyIn is checked; the property
				// result itself is not checked before the success trigger.
				this.networkviewOut.Value =			rigidbodyVar.networkView;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return guiTexture (GUITexture) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("guiTexture", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Rigidbody")]
	public class RigidbodyguiTextureGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable guitextureOut;
		public Variable errorMessage;

		public RigidbodyguiTextureGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// A Rigidbody input that passes the null check always reaches this read, because
				// the else-if condition is true whenever the first branch was skipped.
				this.guitextureOut.Value =			rigidbodyVar.guiTexture;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return collider (Collider) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("collider", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Rigidbody")]
	public class RigidbodycolliderGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable colliderOut;
		public Variable errorMessage;

		public RigidbodycolliderGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The property is typed as the base Collider class, so whatever collider object it
				// returns is stored without further casting.
				this.colliderOut.Value =			rigidbodyVar.collider;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return hingeJoint (HingeJoint) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Rigidbody")]
	public class RigidbodyhingeJointGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public RigidbodyhingeJointGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The returned HingeJoint, or null, is copied into hingejointOut before the
				// success trigger fires.
				this.hingejointOut.Value =			rigidbodyVar.hingeJoint;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Rigidbody")]
	public class RigidbodyparticleEmitterGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public RigidbodyparticleEmitterGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Read once per In call; any exception thrown by this property is not caught here,
				// so it stops the block before either trigger fires.
				this.particleemitterOut.Value =			rigidbodyVar.particleEmitter;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return particleSystem (ParticleSystem) property of Rigidbody
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Rigidbody")]
	public class RigidbodyparticleSystemGet
		: LogicBlock
	{
		/// <summary>
		/// Unlike the inherited getters around it, this class has no ObsoleteAttribute, though it
		/// sits in the same "[Inherited] Rigidbody Get" group.
		/// </summary>
		public Variable RigidbodyIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		public RigidbodyparticleSystemGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// The ParticleSystem reference is stored as is and followed by the success
				// trigger.
				this.particlesystemOut.Value =			rigidbodyVar.particleSystem;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

	/// <summary>
	/// Return gameObject (GameObject) property of Rigidbody
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("gameObject", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Rigidbody")]
	public class RigidbodygameObjectGet
		: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public RigidbodygameObjectGet()
			: base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool		condition = true;

			UnityEngine.Rigidbody	rigidbodyVar = this.RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			bool		newCondition = (rigidbodyVar != null);
			
			if (!newCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				
				return;
			}
			else if (newCondition == condition)
			{
				// Example: for a Rigidbody on an object named Ball, gameobjectOut receives that
				// Ball GameObject and the success trigger fires.
				this.gameobjectOut.Value =			rigidbodyVar.gameObject;
				
				ActivateTrigger();
			}
			
			return;
		}
	}

}
