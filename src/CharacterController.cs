/*
 * Exposes single members of a UnityEngine CharacterController as visual logic blocks. Each class
 * reads the controller from its CharacterControllerIn variable and then does one of three things:
 * reads a property into an output variable, assigns a property from an input variable, or calls a
 * method and writes its return value to result. Every block names its output triggers in
 * OnInitializeDefaultData and does its work in the In entry method. Blocks with a null check send
 * a missing controller to "Error" and set errorMessage. SimpleMove and Raycast have no null check
 * and branch on their boolean return instead. No state is shared between blocks; each keeps only
 * its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads guiTexture from the controller. The ObsoleteAttribute makes the compiler warn wherever
	/// this class is referenced from code; it does not change how the block runs.
	/// </summary>
	[VisualLogicBlockDescription(@"Return guiTexture (GUITexture) property of CharacterController")]
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"guiTexture", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	public class CharacterControllerguiTextureGet : LogicBlock
	{
		/// <summary>
		/// Input slot whose Value should hold a CharacterController; any other value, like null,
		/// takes the Error path below.
		/// </summary>
		public Variable CharacterControllerIn;

		/// <summary>
		/// Written only on the success path, so after an error it still holds whatever an earlier
		/// run left in it.
		/// </summary>
		public Variable guitextureOut;

		/// <summary>
		/// Set only on the error path; a later successful run does not clear an old message.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Registers the two exit names; "Error" must match, character for character, the string
		/// passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point invoked through the trigger system; all reading and writing happen in this
		/// one call.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			// "as" yields null both for a null input and for a value of another type, so a wrongly
			// wired input reaches the Error branch instead of throwing InvalidCastException.
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			// controller is typed as a UnityEngine.Object subclass, so != uses Unity's overloaded
			// comparison, which also reports a destroyed controller as null.
			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// The else-if tests a bool against true after false was handled, so this branch
				// runs for every controller that passed the null test.
				guitextureOut.Value = controller.guiTexture;
				// The output is written before the trigger fires, so blocks run from this trigger
				// already see the new value.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same read pattern as the guiTexture block, here for collider.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"collider", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription(@"Return collider (Collider) property of CharacterController")]
	public class CharacterControllercolliderGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable colliderOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// Whatever the property returns, null included, is passed on and the success
				// trigger still fires.
				colliderOut.Value = controller.collider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads hingeJoint from the controller using the same null-checked pattern.
	/// </summary>
	[VisualLogicBlockDescription(@"Return hingeJoint (HingeJoint) property of CharacterController")]
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"hingeJoint", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	public class CharacterControllerhingeJointGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable hingejointOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// A null hingeJoint is not treated as an error; it is stored and the success
				// trigger fires.
				hingejointOut.Value = controller.hingeJoint;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads particleEmitter with the same pattern.
	/// </summary>
	[VisualLogicBlockDescription(@"Return particleEmitter (ParticleEmitter) property of CharacterController")]
	[VisualLogicBlockAttribute(@"particleEmitter", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	[ObsoleteAttribute]
	public class CharacterControllerparticleEmitterGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable particleemitterOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// The returned reference goes out unchanged, null included.
				particleemitterOut.Value = controller.particleEmitter;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads particleSystem; this block carries no ObsoleteAttribute, unlike its neighbours, so
	/// referencing it from code produces no compiler warning.
	/// </summary>
	[VisualLogicBlockDescription(@"Return particleSystem (ParticleSystem) property of CharacterController")]
	[VisualLogicBlockAttribute(@"particleSystem", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	public class CharacterControllerparticleSystemGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable particlesystemOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				particlesystemOut.Value = controller.particleSystem;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the GameObject that the controller is attached to.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"gameObject", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of CharacterController")]
	public class CharacterControllergameObjectGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable gameobjectOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				gameobjectOut.Value = controller.gameObject;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the tag string of the controller's GameObject.
	/// </summary>
	[VisualLogicBlockDescription(@"Return tag (String) property of CharacterController")]
	[VisualLogicBlockAttribute(@"tag", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	[ObsoleteAttribute]
	public class CharacterControllertagGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable tagOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				tagOut.Value = controller.tag;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes tag, then hands the same controller on through CharacterControllerOut so further
	/// blocks can be chained.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"tag", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of CharacterController")]
	public class CharacterControllertagSet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable tagIn;

		public Variable CharacterControllerOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// Direct string cast: a null input assigns null, while a non-string value throws
				// InvalidCastException after the null check has passed, and then neither trigger
				// fires.
				controller.tag = (string) tagIn.Value;
				// Forwards the same instance, not a copy, so later blocks act on the object that
				// was just changed.
				CharacterControllerOut.Value = controller;
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockDescription(@"Return name (String) property of CharacterController")]
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"name", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	public class CharacterControllernameGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable nameOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				nameOut.Value = controller.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes name and passes the controller on, like the tag setter.
	/// </summary>
	[VisualLogicBlockDescription(@"Sets name (String) property of CharacterController")]
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"name", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Set")]
	public class CharacterControllernameSet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable nameIn;

		public Variable CharacterControllerOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// Same cast rule as the tag setter: a null input assigns null, and a value of
				// another type throws before any trigger.
				controller.name = (string) nameIn.Value;
				CharacterControllerOut.Value = controller;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads hideFlags; the value goes out boxed as a HideFlags enum.
	/// </summary>
	[VisualLogicBlockAttribute(@"hideFlags", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of CharacterController")]
	[ObsoleteAttribute]
	public class CharacterControllerhideFlagsGet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable hideflagsOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				hideflagsOut.Value = controller.hideFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes hideFlags and passes the controller on.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of CharacterController")]
	[VisualLogicBlockAttribute(@"hideFlags", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Set")]
	public class CharacterControllerhideFlagsSet : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable hideFlagsIn;

		public Variable CharacterControllerOut;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			bool expected = true;
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var hasController = controller != null;
			if(hasController == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else if(hasController == expected)
			{
				// Unboxing with (int) needs a boxed int, or a boxed enum whose underlying type is
				// int. A boxed 2 becomes the HideFlags value with underlying number 2, while a
				// boxed long, float or string throws InvalidCastException.
				controller.hideFlags = (HideFlags) (int) hideFlagsIn.Value;
				CharacterControllerOut.Value = controller;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls SimpleMove and branches on its boolean return. It has no Error trigger; it registers
	/// TRUE and FALSE and chooses between them.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.SimpleMove()

Input parameters:
 - CharacterController Instance (CharacterController)
 - speed (Vector3)

Output parameters:
 - speed (Vector3)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute(@"SimpleMove", @"UnityEngine/CharacterController", ParentName = @"CharacterController Do")]
	public class CharacterControllerSimpleMoveDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable speedIn;

		public Variable speedOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"TRUE");
			RegisterOutputTrigger(@"FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Direct cast with no "as" test: a value of another type throws InvalidCastException
			// before SimpleMove runs, and no trigger fires.
			var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

			{
			// speedIn must hold a boxed Vector3 for the unboxing to succeed; the bool returned by
			// SimpleMove is boxed into result.
			result.Value = CharacterControllerInLocal.SimpleMove((UnityEngine.Vector3) speedIn.Value);
			// Echoes the input speed so a following block can reuse it without being wired to the
			// original source.
			speedOut.Value = speedIn.Value;
			};

			// Reads the boxed bool back from result. True fires the unnamed trigger; false fires
			// FALSE.
			if((bool) result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger(@"FALSE");
			}
		}
	}

	/// <summary>
	/// Calls Move after a null check that uses its own "Instance" message. The CollisionFlags
	/// result is stored but not branched on, so every successful call fires the same trigger.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.Move()

Input parameters:
 - CharacterController Instance (CharacterController)
 - motion (Vector3)

Output parameters:
 - motion (Vector3)
 - result (CollisionFlags)
")]
	[VisualLogicBlockAttribute(@"Move", @"UnityEngine/CharacterController", ParentName = @"CharacterController Do")]
	public class CharacterControllerMoveDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable motionIn;

		public Variable motionOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Reads and casts the input a second time; the value already passed the "as" test
				// above, so this cast succeeds.
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// result receives the boxed CollisionFlags from Move, and motionIn must hold a
				// boxed Vector3.
				result.Value = CharacterControllerInLocal.Move((UnityEngine.Vector3) motionIn.Value);
				motionOut.Value = motionIn.Value;
				};

				// Fired after both outputs are written, whatever flags Move returned.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls ClosestPointOnBounds with the null-checked pattern; result receives a Vector3.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.ClosestPointOnBounds()

Input parameters:
 - CharacterController Instance (CharacterController)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlockAttribute(@"ClosestPointOnBounds", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	public class CharacterControllerClosestPointOnBoundsDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable positionIn;

		public Variable positionOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// The position is unboxed as a Vector3, and the returned point is stored boxed in
				// result.
				result.Value = CharacterControllerInLocal.ClosestPointOnBounds((UnityEngine.Vector3) positionIn.Value);
				positionOut.Value = positionIn.Value;
				};

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls Raycast against the controller's collider and branches on hit or miss like SimpleMove,
	/// also without a null check.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.Raycast()

Input parameters:
 - CharacterController Instance (CharacterController)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute(@"Raycast", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	public class CharacterControllerRaycastDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable rayIn;

		public Variable rayOut;

		public Variable hitInfoOut;

		public Variable distanceIn;

		public Variable distanceOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"TRUE");
			RegisterOutputTrigger(@"FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Direct cast: a value of another type throws here before any output is written.
			var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

			// Receives the out argument from Raycast; RaycastHit is a struct, so the value stored
			// in hitInfoOut is a copy.
			UnityEngine.RaycastHit hitInfoOut_Temp_School0_External;

			{
			// Each input is unboxed to its exact type: the distance must be a boxed float, so a
			// boxed int 10 or a boxed double 10.0 throws InvalidCastException.
			result.Value = CharacterControllerInLocal.Raycast((UnityEngine.Ray) rayIn.Value, out hitInfoOut_Temp_School0_External, (float) distanceIn.Value);
			rayOut.Value = rayIn.Value;
			// Written on both outcomes, so on the FALSE path it holds whatever Raycast put into
			// the out parameter.
			hitInfoOut.Value = hitInfoOut_Temp_School0_External;
			distanceOut.Value = distanceIn.Value;
			};

			// true fires the unnamed trigger; a miss fires FALSE.
			if((bool) result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger(@"FALSE");
			}
		}
	}

	/// <summary>
	/// Calls the GetComponent overload that takes a System.Type. The next class uses the same block
	/// name and category but calls the overload that takes a string.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.GetComponent()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute(@"GetComponent", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	[ObsoleteAttribute]
	public class CharacterControllerGetComponentDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable typeIn;

		public Variable typeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// Unity's GetComponent returns null when no matching component is found, and that
				// null still goes out on the success trigger.
				result.Value = CharacterControllerInLocal.GetComponent((System.Type) typeIn.Value);
				typeOut.Value = typeIn.Value;
				};

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// String overload of GetComponent; typeIn holds a type name rather than a System.Type.
	/// </summary>
	[VisualLogicBlockAttribute(@"GetComponent", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.GetComponent()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[ObsoleteAttribute]
	public class CharacterControllerGetComponentDo1 : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable typeIn;

		public Variable typeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// Direct string cast: a System.Type wired in here throws InvalidCastException
				// instead of being converted to its name.
				result.Value = CharacterControllerInLocal.GetComponent((string) typeIn.Value);
				typeOut.Value = typeIn.Value;
				};

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls GetComponentInChildren with a System.Type; the search can also return a component on
	/// the controller's own GameObject.
	/// </summary>
	[VisualLogicBlockDescription(@"CharacterController.GetComponentInChildren()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute(@"GetComponentInChildren", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	[ObsoleteAttribute]
	public class CharacterControllerGetComponentInChildrenDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable tIn;

		public Variable tOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// tIn must hold a System.Type; a null result is passed on like a found component.
				result.Value = CharacterControllerInLocal.GetComponentInChildren((System.Type) tIn.Value);
				tOut.Value = tIn.Value;
				};

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls GetComponentsInChildren and stores the whole Component array.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute(@"GetComponentsInChildren", @"UnityEngine/CharacterController", ParentName = @"[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.GetComponentsInChildren()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class CharacterControllerGetComponentsInChildrenDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		public Variable errorMessage;

		public Variable tIn;

		public Variable tOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var controller = CharacterControllerIn.Value as UnityEngine.CharacterController;

			var isNull = controller == null;
			if (isNull == true)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var CharacterControllerInLocal = (UnityEngine.CharacterController) CharacterControllerIn.Value;

				{
				// result holds the returned array; when nothing matches it is not treated as an
				// error, and the success trigger fires as usual.
				result.Value = CharacterControllerInLocal.GetComponentsInChildren((System.Type) tIn.Value);
				tOut.Value = tIn.Value;
				};

				ActivateTrigger();
			}
		}
	}
}
