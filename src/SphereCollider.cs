/*
 * Exposes the properties of a UnityEngine SphereCollider as visual logic blocks, one LogicBlock
 * subclass per property read or write, each placed in the editor by its VisualLogicBlock category
 * and parent group. Every block declares its ports as public Variable fields. It registers an Exit
 * and an Error output trigger in OnInitializeDefaultData and does its work in the In method marked
 * EntryTrigger. In reads the collider from SphereColliderIn with an as cast. On null it writes a
 * message to errorMessage and fires Error; otherwise it reads or writes one property and calls the
 * parameterless ActivateTrigger. Set blocks also publish the same collider on SphereColliderOut,
 * so later blocks can chain on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets center (Vector3) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/SphereCollider", ParentName = "SphereCollider Set")]
	[VisualLogicBlockDescription("Sets center (Vector3) property of SphereCollider")]
	public class SphereCollidercenterSet : LogicBlock
	{
		/// <summary>
		/// Input port for the collider to change. Its DataTypeConstraint names
		/// UnityEngine.SphereCollider, but In still checks the type at run time with an as cast, so
		/// a value of another type also ends on the Error path.
		/// </summary>
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Input port for the new center. In unboxes its Value directly to Vector3, so it must hold
		/// a boxed Vector3 when In runs: a null Value throws NullReferenceException and any other
		/// boxed type throws InvalidCastException at that cast.
		/// </summary>
		public Variable centerIn = new Variable((object)null, "center", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Vector3"));
		/// <summary>
		/// Output port that receives the same collider reference after the write, so a downstream
		/// block can keep working on it without reading SphereColliderIn again.
		/// </summary>
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Receives the text set on the failure path. Unlike the ports it has no data-type
		/// constraint and uses data source type None. Nothing in this class resets it, so after a
		/// failed call and a later successful one it still holds the earlier message.
		/// </summary>
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Empty because every port is built by the field initializers above, which run before this
		/// body.
		/// </summary>
		public SphereCollidercenterSet()
		{
		}

		/// <summary>
		/// Declares the two outgoing triggers a graph can connect to. In fires Error by name, while
		/// its success path calls ActivateTrigger with no argument.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Runs synchronously and fires at most one trigger: Error when no usable collider arrives,
		/// the parameterless one after a successful write.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The as cast turns both a missing value and a value of another type into null, so
			// either case takes the Error branch below.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			// SphereCollider derives from UnityEngine.Object, whose overloaded != also reports a
			// destroyed object as null. A collider destroyed after it was wired in therefore also
			// yields "SphereCollider is NULL".
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// The message is stored before Error fires, so blocks triggered by Error can
				// already read it.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				// Clearing __Cond2 is what keeps the write below from running once Error has
				// fired.
				__Cond2 = false;
			}
			else
			{
				// Reached only when __Cond1 is true, so this always yields true. For example, a
				// live collider gives __Cond1 = true, then __Cond2 = true, and the write runs.
				__Cond2 = (__Cond1 == true);
			}
			// This gate uses __Cond2, not __Cond1: the Error branch set it false, and the else
			// branch copied the successful check into it.
			if (__Cond2)
			{
				// The Vector3 is read from centerIn when In runs, not when the port was connected.
				// The collider is changed in place, because SphereColliderL refers to the same
				// object the input holds.
				SphereColliderL.center = (UnityEngine.Vector3)centerIn.Value;
				// Assigned after the write, so any block reading this output sees the collider
				// with its new center.
				SphereColliderOut.Value = (object)SphereColliderL;
				// Fired last, once the output port holds its value. Moving it above the assignment
				// would let a downstream block read whatever the output held before.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return radius (Single) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Get")]
	[VisualLogicBlockDescription("Return radius (Single) property of SphereCollider")]
	public class SphereColliderradiusGet : LogicBlock
	{
		/// <summary>
		/// Collider whose radius is read. A missing, destroyed or wrongly typed value sends In to
		/// Error, and radiusOut is left untouched.
		/// </summary>
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output port for the radius, boxed as System.Single. It is written only on the success
		/// path, so after an Error it keeps whatever an earlier call left there.
		/// </summary>
		public Variable radiusOut = new Variable((object)null, "radius", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Single"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderradiusGet()
		{
		}

		/// <summary>
		/// Registers the same Exit and Error pair as every other block here, so getters and setters
		/// are wired into graphs in the same way.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// A null here covers three cases alike: nothing connected, a non-SphereCollider value,
			// or a destroyed collider.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Same fixed text as the other blocks in this group. It names the missing collider
				// but not which property was being read.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				// With __Cond2 false, the read below is skipped and radiusOut keeps its previous
				// value.
				__Cond2 = false;
			}
			else
			{
				// Trace: a live collider makes __Cond1 true, __Cond2 becomes true, and the radius
				// is read and published.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// radius is a float, so assigning it to Value boxes a copy. For example, if the
				// radius is 0.5, the output holds 0.5 even after the collider is later resized,
				// until In runs again.
				radiusOut.Value = (object)SphereColliderL.radius;
				// Fired after radiusOut is filled, so a block it triggers reads the fresh radius.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets radius (Single) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Set")]
	[VisualLogicBlockDescription("Sets radius (Single) property of SphereCollider")]
	public class SphereColliderradiusSet : LogicBlock
	{
		/// <summary>
		/// Collider to resize. As in the other setters, it is checked before radiusIn is touched,
		/// so a bad collider never reaches the cast on radiusIn.
		/// </summary>
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Must carry a boxed float when In runs. Unboxing needs the exact type, so a boxed int 2
		/// or a boxed double 2.0 throws InvalidCastException instead of being converted.
		/// </summary>
		public Variable radiusIn = new Variable((object)null, "radius", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Single"));
		/// <summary>
		/// Republishes the collider after the radius is written.
		/// </summary>
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderradiusSet()
		{
		}

		/// <summary>
		/// Exit and Error are registered here, so a graph can connect them before In first runs.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Writes one value and passes the collider on, firing at most one trigger per call.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Wrong types and missing values both become null through this cast.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Written before Error fires, so error handlers see the text.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				// Only reachable with a non-null collider, so __Cond2 is true here.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Example: with radiusIn holding 2.5f, the collider's radius becomes 2.5 and the
				// same collider is then published on SphereColliderOut.
				SphereColliderL.radius = (float)radiusIn.Value;
				// Same reference as the input, so a downstream block sees the radius just written.
				SphereColliderOut.Value = (object)SphereColliderL;
				// Fired only after both the write and the output assignment have completed.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return enabled (Boolean) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of SphereCollider")]
	public class SphereColliderenabledGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the enabled flag, boxed as System.Boolean and left unchanged when the Error
		/// path is taken.
		/// </summary>
		public Variable enabledOut = new Variable((object)null, "enabled", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Boolean"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderenabledGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider must be present and not destroyed. Otherwise the cast and the
			// overloaded comparison below treat it as null.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// The text is the same for every block in this group, so it does not say which
				// block failed.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				// Always true here, because this branch runs only when the collider check passed.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Reads the flag as it is when In runs. The bool is boxed, so the output does not
				// follow later changes to enabled.
				enabledOut.Value = (object)SphereColliderL.enabled;
				// Fired once the boolean sits in enabledOut.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets enabled (Boolean) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of SphereCollider")]
	public class SphereColliderenabledSet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Must hold a boxed bool when In runs. A null Value throws NullReferenceException at the
		/// unboxing cast, and any other boxed type throws InvalidCastException.
		/// </summary>
		public Variable enabledIn = new Variable((object)null, "enabled", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Boolean"));
		/// <summary>
		/// Carries the collider forward so a chain of setters can keep operating on it.
		/// </summary>
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderenabledSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The input collider is checked first; enabledIn is read only after this succeeds.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Stored before the Error trigger fires, matching the other blocks.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				// Copies the passed check into the flag tested below.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Writes the flag onto the collider instance taken from the input port. Example:
				// enabledIn holding false leaves this collider with enabled equal to false.
				SphereColliderL.enabled = (bool)enabledIn.Value;
				// Published after the write, so the next block gets the collider in its new state.
				SphereColliderOut.Value = (object)SphereColliderL;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return attachedRigidbody (Rigidbody) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of SphereCollider")]
	public class SphereColliderattachedRigidbodyGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the Rigidbody reference, filled only on the success path.
		/// </summary>
		public Variable attachedrigidbodyOut = new Variable((object)null, "attachedRigidbody", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"Rigidbody"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderattachedRigidbodyGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Same cast-and-null rule as the other blocks: wrong type, destroyed or missing all
			// become null.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Only the collider input can fail this check; the Rigidbody lookup itself never
				// leads to Error.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				// A live collider makes both flags true, so the lookup below runs.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Reference result. When the collider has no attached Rigidbody this stores null
				// and the block still takes the success path, so a missing Rigidbody is not
				// reported through Error.
				attachedrigidbodyOut.Value = (object)SphereColliderL.attachedRigidbody;
				// Fires the success trigger even when attachedrigidbodyOut holds null.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return isTrigger (Boolean) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of SphereCollider")]
	public class SphereColliderisTriggerGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the isTrigger flag as a boxed Boolean.
		/// </summary>
		public Variable istriggerOut = new Variable((object)null, "isTrigger", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Boolean"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderisTriggerGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider input is the only value this block checks.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Error fires right after this assignment, and the property read below is skipped.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Snapshot of isTrigger when In runs; the boxed value does not track later
				// changes.
				istriggerOut.Value = (object)SphereColliderL.isTrigger;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets isTrigger (Boolean) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of SphereCollider")]
	public class SphereColliderisTriggerSet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Must hold a boxed bool. The unboxing cast in In throws on null or on any other boxed
		/// type.
		/// </summary>
		public Variable isTriggerIn = new Variable((object)null, "isTrigger", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"System.Boolean"));
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderisTriggerSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Checked before isTriggerIn is read, so a bad collider reports Error without touching
			// isTriggerIn.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Stored first so that a handler wired to Error can read it.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Changes isTrigger on the instance from SphereColliderIn. Example: isTriggerIn
				// holding true leaves this collider with isTrigger true.
				SphereColliderL.isTrigger = (bool)isTriggerIn.Value;
				// The same collider is published after the change.
				SphereColliderOut.Value = (object)SphereColliderL;
				// Fired only after the output port is set.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return material (PhysicMaterial) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidermaterialGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the material reference.
		/// </summary>
		public Variable materialOut = new Variable((object)null, "material", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"PhysicMaterial"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereCollidermaterialGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Only the collider input is checked; the material itself can be null without causing
			// Error.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Error text written before the trigger, as in the other blocks.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Stores whatever reference the material getter returns, and fires success even if
				// that reference is null.
				materialOut.Value = (object)SphereColliderL.material;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets material (PhysicMaterial) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidermaterialSet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Material to assign. In uses a reference cast, so unlike the value-typed setters a null
		/// Value passes through to the assignment.
		/// </summary>
		public Variable materialIn = new Variable((object)null, "material", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"PhysicMaterial"));
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereCollidermaterialSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider is validated first; materialIn is cast only on the success path.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Set before Error fires.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Reference cast: a null Value is assigned as is, while an object that is not a
				// PhysicMaterial throws InvalidCastException before the assignment takes place.
				SphereColliderL.material = (UnityEngine.PhysicMaterial)materialIn.Value;
				// Published after the assignment so downstream blocks see the new material.
				SphereColliderOut.Value = (object)SphereColliderL;
				// Fired once SphereColliderOut holds the collider.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return sharedMaterial (PhysicMaterial) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidersharedMaterialGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the sharedMaterial reference, filled only on success.
		/// </summary>
		public Variable sharedmaterialOut = new Variable((object)null, "sharedMaterial", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"PhysicMaterial"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereCollidersharedMaterialGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Missing, destroyed and wrongly typed inputs all fail here alike.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Stores the reference from sharedMaterial. A null result is passed on without
				// raising Error.
				sharedmaterialOut.Value = (object)SphereColliderL.sharedMaterial;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets sharedMaterial (PhysicMaterial) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidersharedMaterialSet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// sharedMaterial value to assign. It goes through a reference cast, so null is accepted
		/// and a non-PhysicMaterial object throws InvalidCastException.
		/// </summary>
		public Variable sharedMaterialIn = new Variable((object)null, "sharedMaterial", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"PhysicMaterial"));
		public Variable SphereColliderOut = new Variable((object)null, "SphereCollider", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereCollidersharedMaterialSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider check runs before sharedMaterialIn is read.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Assigns whatever passed the cast, including null, to the collider from the input
				// port.
				SphereColliderL.sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;
				// The collider is republished after the assignment.
				SphereColliderOut.Value = (object)SphereColliderL;
				// Fired after the output is set.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return bounds (Bounds) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("bounds", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return bounds (Bounds) property of SphereCollider")]
	public class SphereColliderboundsGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		/// <summary>
		/// Output for the bounds value, a UnityEngine.Bounds struct.
		/// </summary>
		public Variable boundsOut = new Variable((object)null, "bounds", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Bounds"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereColliderboundsGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Bounds are read only from a live collider; any other input goes to Error.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				// True on this branch, so the bounds read below runs.
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Bounds is a struct, so boxing stores a snapshot of its center and extents taken
				// when In runs. Later movement of the collider does not update this output.
				boundsOut.Value = (object)SphereColliderL.bounds;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return transform (Transform) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of SphereCollider")]
	[Obsolete]
	public class SphereCollidertransformGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable transformOut = new Variable((object)null, "transform", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Transform"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// The class carries the Obsolete attribute, so C# code that references it directly gets a
		/// compiler warning. The block's logic is the same as the other getters.
		/// </summary>
		public SphereCollidertransformGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Same null rule as elsewhere: a missing, destroyed or mistyped collider sends In to
			// Error.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Reads transform through the collider's Component base and publishes the
				// reference.
				transformOut.Value = (object)SphereColliderL.transform;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return rigidbody (Rigidbody) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderrigidbodyGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable rigidbodyOut = new Variable((object)null, "rigidbody", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Rigidbody"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Marked Obsolete like the other inherited getters below it, so direct use from C# code
		/// produces a compiler warning.
		/// </summary>
		public SphereColliderrigidbodyGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Only the collider input is validated; the value read below is not checked.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Publishes the reference returned by rigidbody, then fires the success trigger
				// even if that reference is null.
				rigidbodyOut.Value = (object)SphereColliderL.rigidbody;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return camera (Camera) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of SphereCollider")]
	[Obsolete]
	public class SphereCollidercameraGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable cameraOut = new Variable((object)null, "camera", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Camera"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Another block marked Obsolete; its ports and flow match the other getters here.
		/// </summary>
		public SphereCollidercameraGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Wrong type or missing value: both become null and fire Error.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Passes on the reference from camera unchanged; a null result is not treated as
				// an error.
				cameraOut.Value = (object)SphereColliderL.camera;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return light (Light) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("light", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return light (Light) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderlightGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable lightOut = new Variable((object)null, "light", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Light"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Marked Obsolete, so referencing it from C# code produces a compiler warning.
		/// </summary>
		public SphereColliderlightGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider is the only input; it must be live for the read to happen.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Stores the reference from light. The success trigger fires regardless of whether
				// it is null.
				lightOut.Value = (object)SphereColliderL.light;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return animation (Animation) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of SphereCollider")]
	[Obsolete]
	public class SphereCollideranimationGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable animationOut = new Variable((object)null, "animation", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Animation"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Getter marked Obsolete, with the same Exit and Error triggers as the rest.
		/// </summary>
		public SphereCollideranimationGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// A destroyed collider also fails here, because of the overloaded comparison on
			// UnityEngine.Object.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Publishes the reference from animation without checking it for null.
				animationOut.Value = (object)SphereColliderL.animation;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return constantForce (ConstantForce) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderconstantForceGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable constantforceOut = new Variable((object)null, "constantForce", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.ConstantForce"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Marked Obsolete; direct references from C# code produce a compiler warning.
		/// </summary>
		public SphereColliderconstantForceGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The same cast and null test as every block in this group.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Stores the constantForce reference and then fires success even when it is null.
				constantforceOut.Value = (object)SphereColliderL.constantForce;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return renderer (Renderer) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderrendererGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable rendererOut = new Variable((object)null, "renderer", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.Renderer"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Obsolete getter whose logic matches the other reference getters.
		/// </summary>
		public SphereColliderrendererGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// Any input that is not a live SphereCollider becomes null here.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Passes the renderer reference on as returned, null included.
				rendererOut.Value = (object)SphereColliderL.renderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return audio (AudioSource) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("audio", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of SphereCollider")]
	[Obsolete]
	public class SphereCollideraudioGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable audioOut = new Variable((object)null, "audio", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.AudioSource"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		public SphereCollideraudioGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				audioOut.Value = (object)SphereColliderL.audio;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return guiText (GUIText) property of SphereCollider
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderguiTextGet : LogicBlock
	{
		public Variable SphereColliderIn = new Variable((object)null, "SphereCollider", false, false, true, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.SphereCollider"));
		public Variable guitextOut = new Variable((object)null, "guiText", false, false, false, Variable.EnumVariableDataSourceType.DataFlow, new VariablePropertyAttributes(VariablePropertyAttributes.EnumVariablePropertyTypes.DataTypeConstraint, (object)"UnityEngine.GUIText"));
		public Variable errorMessage = new Variable((object)null, "errorMessage", true, false, false, Variable.EnumVariableDataSourceType.None);
		
		/// <summary>
		/// Obsolete getter for guiText, built like the other inherited getters.
		/// </summary>
		public SphereColliderguiTextGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool __Cond1;
			bool __Cond2;
			// The collider input is cast once, and that single result drives both branches.
			UnityEngine.SphereCollider SphereColliderL = SphereColliderIn.Value as UnityEngine.SphereCollider;
			__Cond1 = (SphereColliderL != null);
			if (!__Cond1)
			{
				// Written before Error fires; it is not cleared on later successful calls.
				errorMessage.Value = (object)"SphereCollider is NULL";
				ActivateTrigger("Error");
				__Cond2 = false;
			}
			else
			{
				__Cond2 = (__Cond1 == true);
			}
			if (__Cond2)
			{
				// Stores the guiText reference from the collider, with no null check of its own.
				guitextOut.Value = (object)SphereColliderL.guiText;
				// Fired after guitextOut is set, even when the stored reference is null.
				ActivateTrigger();
			}
		}
	}
}
