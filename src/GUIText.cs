/*
 * Exposes members of Unity's GUIText component as visual logic blocks: each class is one node
 * whose public Variable fields act as its ports, whose OnInitializeDefaultData registers the
 * output triggers, and whose [EntryTrigger] In method does the work when the node fires. The
 * property blocks check that the input holds a live GUIText, report "GUIText is NULL" through
 * errorMessage and the "Error" trigger if not, and otherwise read or write one property and fire
 * the argument-less trigger. Setters also hand the same instance on through GUITextOut so further
 * blocks can chain on it. The method blocks call one GUIText method, copy each argument to a
 * matching Out port, and the HitTest pair branches on the boolean result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter node for the collider property; of the property getters, only the particleSystem one
/// lacks [Obsolete].
/// </summary>
[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of GUIText")]
	[VisualLogicBlockAttribute("collider", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextcolliderGet : LogicBlock
	{
		/// <summary>
		/// Input port; any value may arrive here, but only a GUIText gets past the check in In.
		/// </summary>
		public Variable GUITextIn;
		public Variable colliderOut;
		/// <summary>
		/// Filled only on the failure path; the success path leaves whatever text an earlier
		/// failure wrote.
		/// </summary>
		public Variable errorMessage;

		public GUITextcolliderGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				// Both names must be registered before In runs so that ActivateTrigger("Error")
				// has a trigger to fire; success uses the argument-less overload instead.
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			// T is always true, so the else-if below holds whenever it is reached and acts as a
			// plain else.
			bool T = true;
			// The 'as' cast gives null for a null value or a non-GUIText value instead of
			// throwing, and Unity's overloaded != also makes a destroyed component compare equal
			// to null, so all three cases end on the Error trigger.
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// Null is a valid result here when the GameObject has no Collider; it is still
				// written out and the success trigger still fires.
				colliderOut.Value = checkedGUIText.collider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same check-then-read shape as the collider getter, for hingeJoint.
	/// </summary>
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of GUIText")]
	[Obsolete]
	public class GUITexthingeJointGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public GUITexthingeJointGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// Yields null when no HingeJoint is attached, which is not treated as an error.
				hingejointOut.Value = checkedGUIText.hingeJoint;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter node for particleEmitter, built the same way as the other getters.
	/// </summary>
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of GUIText")]
	[Obsolete]
	public class GUITextparticleEmitterGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public GUITextparticleEmitterGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// The value is boxed into the output Variable as returned, null included.
				particleemitterOut.Value = checkedGUIText.particleEmitter;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for particleSystem; follows the same null check and trigger pair.
	/// </summary>
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of GUIText")]
	public class GUITextparticleSystemGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		public GUITextparticleSystemGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// Null is passed on unchanged when the object carries no ParticleSystem.
				particlesystemOut.Value = checkedGUIText.particleSystem;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for the owning GameObject of the GUIText.
	/// </summary>
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of GUIText")]
	[Obsolete]
	public class GUITextgameObjectGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public GUITextgameObjectGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// A GUIText that passed the null check is attached to a GameObject, so this output
				// is filled whenever the success trigger fires.
				gameobjectOut.Value = checkedGUIText.gameObject;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the tag string of the GUIText's GameObject.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of GUIText")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITexttagGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable tagOut;
		public Variable errorMessage;

		public GUITexttagGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// The string is stored directly; downstream blocks see the same tag text the
				// component reports.
				tagOut.Value = checkedGUIText.tag;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for tag: writes the new value, then forwards the instance.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of GUIText")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
	[Obsolete]
	public class GUITexttagSet : LogicBlock
	{
		public Variable GUITextIn;
		/// <summary>
		/// Must hold a string or null; any other type makes the cast in In throw.
		/// </summary>
		public Variable tagIn;
		public Variable GUITextOut;
		public Variable errorMessage;

		public GUITexttagSet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// A null value casts to a null string, while any non-string value throws
				// InvalidCastException here, before GUITextOut is written and before any trigger
				// fires.
				checkedGUIText.tag = (string)tagIn.Value;
				// Forwarding the same reference lets a chain of setters keep modifying one object
				// without re-reading the input port.
				GUITextOut.Value = checkedGUIText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for the object's name.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of GUIText")]
	[Obsolete]
	[VisualLogicBlockAttribute("name", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextnameGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable nameOut;
		public Variable errorMessage;

		public GUITextnameGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// The name is read fresh on each trigger, so a rename done by the setter block
				// shows up on the next call.
				nameOut.Value = checkedGUIText.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for name, mirroring the tag setter's order: assign, forward the instance, then fire.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of GUIText")]
	[VisualLogicBlockAttribute("name", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
	[Obsolete]
	public class GUITextnameSet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable nameIn;
		public Variable GUITextOut;
		public Variable errorMessage;

		public GUITextnameSet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// Same cast rule as the tag setter: null passes through, a non-string value throws
				// and skips both the forward and the trigger.
				checkedGUIText.name = (string)nameIn.Value;
				GUITextOut.Value = checkedGUIText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for hideFlags.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of GUIText")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[Obsolete]
	public class GUITexthideFlagsGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable hideflagsOut;
		public Variable errorMessage;

		public GUITexthideFlagsGet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// The enum is boxed on assignment, so consumers must unbox it as HideFlags.
				hideflagsOut.Value = checkedGUIText.hideFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for hideFlags.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of GUIText")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
	[Obsolete]
	public class GUITexthideFlagsSet : LogicBlock
	{
		public Variable GUITextIn;
		/// <summary>
		/// Must carry a boxed HideFlags value; since HideFlags is a value type, a null here cannot
		/// be cast.
		/// </summary>
		public Variable hideFlagsIn;
		public Variable GUITextOut;
		public Variable errorMessage;

		public GUITexthideFlagsSet()
		{
		}
		public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			bool T = true;
			GUIText checkedGUIText = GUITextIn.Value as GUIText;
			bool status = (checkedGUIText!=null);
			
			if (!status)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (status == T)
			{
				// Unboxing throws on null or on a boxed value of another type, leaving hideFlags
				// unchanged and firing no trigger.
				checkedGUIText.hideFlags = (HideFlags)hideFlagsIn.Value;
				GUITextOut.Value = checkedGUIText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// HitTest node taking an explicit camera; its outputs are the result plus copies of both
	/// arguments.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.HitTest()

Input parameters:
 - GUIText Instance (GUIText)
 - screenPosition (Vector3)
 - camera (Camera)

Output parameters:
 - screenPosition (Vector3)
 - camera (Camera)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("HitTest", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	public class GUITextHitTestDo : LogicBlock
	{
		public Variable GUITextIn;
		/// <summary>
		/// Declared as a port but never written by In, since this block has no Error path.
		/// </summary>
		public Variable errorMessage;
		public Variable screenPositionIn;
		public Variable screenPositionOut;
		public Variable cameraIn;
		public Variable cameraOut;
		/// <summary>
		/// Holds the boxed bool result and is read back to choose the trigger.
		/// </summary>
		public Variable result;
		
		public GUITextHitTestDo()
		{
		}
				public override void OnInitializeDefaultData()
			{
				// Only "TRUE" and "FALSE" are registered here; there is no "Error" trigger for
				// this block.
				RegisterOutputTrigger("TRUE");
				RegisterOutputTrigger("FALSE");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			// A direct cast, not 'as': a value of another type throws InvalidCastException, so the
			// input must hold a GUIText before the block fires.
			GUIText referenceObject = (GUIText)GUITextIn.Value;
			// The Vector3 cast unboxes, so a null screen position throws; the Camera cast lets
			// null through to HitTest.
			result.Value = referenceObject.HitTest((Vector3)screenPositionIn.Value,(Camera)cameraIn.Value);
			// Arguments are copied to the Out ports only after HitTest returns, so a throwing call
			// leaves them untouched.
			screenPositionOut.Value = screenPositionIn.Value;
			cameraOut.Value = cameraIn.Value;
			
			// Unboxes the value just stored in result, so the branch always matches what
			// downstream blocks read from that port.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// On a miss the trigger is named explicitly; on a hit the argument-less overload
				// fires.
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// Camera-less HitTest overload; otherwise the same cast, call, copy and branch order as the
	/// block above.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.HitTest()

Input parameters:
 - GUIText Instance (GUIText)
 - screenPosition (Vector3)

Output parameters:
 - screenPosition (Vector3)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("HitTest", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	public class GUITextHitTestDo1 : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable screenPositionIn;
		public Variable screenPositionOut;
		public Variable result;
		
		public GUITextHitTestDo1()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("TRUE");
				RegisterOutputTrigger("FALSE");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = (GUIText)GUITextIn.Value;
			// Only the screen position is passed; the same unboxing rule applies to a null value.
			result.Value = referenceObject.HitTest((Vector3)screenPositionIn.Value);
			// Pass-through of the argument so downstream blocks can reuse it without another wire.
			screenPositionOut.Value = screenPositionIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// Any false result, including every miss, takes this branch.
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// GetScreenRect with a caller-supplied camera; unlike the HitTest blocks it guards the
	/// instance with 'as' and a null check.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetScreenRect()

Input parameters:
 - GUIText Instance (GUIText)
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Rect)
")]
	[VisualLogicBlockAttribute("GetScreenRect", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	public class GUITextGetScreenRectDo : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable cameraIn;
		public Variable cameraOut;
		public Variable result;
		
		public GUITextGetScreenRectDo()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			// Null, non-GUIText and destroyed inputs all yield a failing comparison below.
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps result and cameraOut at their previous values and stops the
				// success trigger from also firing.
				return;
			}
			
			// A null camera value casts to null and is handed to GetScreenRect as is; the Rect is
			// boxed into result.
			result.Value = referenceObject.GetScreenRect((Camera)cameraIn.Value);
			// Copied after the call, so it only updates when GetScreenRect succeeded.
			cameraOut.Value = cameraIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Argument-less GetScreenRect overload with the same guard and early return.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetScreenRect()

Input parameters:
 - GUIText Instance (GUIText)

Output parameters:
 - result (Rect)
")]
	[VisualLogicBlockAttribute("GetScreenRect", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	public class GUITextGetScreenRectDo1 : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable result;
		
		public GUITextGetScreenRectDo1()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				// Without this return the method would go on to call GetScreenRect on null.
				return;
			}
			
			// The Rect is a struct, so result receives its own boxed copy.
			result.Value = referenceObject.GetScreenRect();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GetComponent by System.Type; the requested type is echoed to typeOut.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetComponent()

Input parameters:
 - GUIText Instance (GUIText)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[Obsolete]
	public class GUITextGetComponentDo : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type or null; other values fail the cast in In.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public GUITextGetComponentDo()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// When no component of that type is attached, result becomes null but the success
			// trigger still fires, so downstream blocks must check it.
			result.Value = referenceObject.GetComponent((Type)typeIn.Value);
			// The echo happens after the lookup, so typeOut only changes once GetComponent has
			// returned.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// GetComponent by type name string; same guard, call and echo order as the Type version.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetComponent()

Input parameters:
 - GUIText Instance (GUIText)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[Obsolete]
	public class GUITextGetComponentDo1 : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public GUITextGetComponentDo1()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The string overload resolves the name at run time; an unknown name gives a null
			// result, not an Error trigger.
			result.Value = referenceObject.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches this object and its children for one component of the given Type.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetComponentInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[Obsolete]
	public class GUITextGetComponentInChildrenDo : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public GUITextGetComponentInChildrenDo()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Null in result means nothing matched; this still fires the argument-less trigger
			// rather than "Error".
			result.Value = referenceObject.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Collects every matching component in the hierarchy below this object.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetComponentsInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[Obsolete]
	public class GUITextGetComponentsInChildrenDo : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public GUITextGetComponentsInChildrenDo()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Returns an array, possibly empty when nothing matches; the whole array is stored in
			// result.
			result.Value = referenceObject.GetComponentsInChildren((Type)tIn.Value);
			// Echoing the type after the call keeps tOut unchanged if the lookup throws.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same search with an includeInactive flag that decides whether inactive children are
	/// searched.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"GUIText.GetComponentsInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[Obsolete]
	public class GUITextGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable GUITextIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Must hold a boxed bool; a null value cannot be unboxed and makes In throw before result
		/// is set.
		/// </summary>
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;
		
		public GUITextGetComponentsInChildrenDo1()
		{
		}
				public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
				[EntryTriggerAttribute]
		public void In()
		{
			GUIText referenceObject = GUITextIn.Value as GUIText;
			
			if (referenceObject == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Both casts are evaluated before the call, so a bad value in either port stops the
			// block with no outputs written.
			result.Value = referenceObject.GetComponentsInChildren((Type)tIn.Value,(bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both arguments are echoed only after the array has been stored in result.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
