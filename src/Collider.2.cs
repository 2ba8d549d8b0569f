/*
 * Wraps members of UnityEngine.Collider as visual logic blocks. Each class is registered by its
 * VisualLogicBlock attributes under a menu path and parent group, takes its inputs from public
 * Variable fields, and runs when its [EntryTrigger] method In fires. Most blocks cast the input to
 * Collider with as. They then write the result or an error string to output Variables and activate
 * either the parameterless success trigger or the named Error trigger. Setter blocks write the new
 * value onto the collider and pass the same instance on, and call blocks echo their arguments to
 * matching Out variables. The Raycast and CompareTag blocks branch on a boolean result instead of
 * on null.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region [Inherited] Collider Get
	#region gameObject

	/// <summary>
	/// Reads Collider.gameObject. Marked Obsolete, so referencing this type from code raises a
	/// compiler warning.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Collider")]
	[VisualLogicBlock("gameObject", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	public class CollidergameObjectGet : LogicBlock
	{
		/// <summary>
		/// Input slot whose Value In accepts only as a UnityEngine.Collider; a value of any other
		/// type is handled like null.
		/// </summary>
		public Variable ColliderIn;
		/// <summary>
		/// Written only on the success path, so after an Error it still holds whatever an earlier
		/// run left there.
		/// </summary>
		public Variable gameobjectOut;
		public Variable errorMessage;
		
		public CollidergameObjectGet()
		{
		}

		/// <summary>
		/// Declares the trigger names this block can fire; the string "Error" here must match the
		/// one passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Because this constant is true, the else-if below holds whenever the collider is not
			// null, so each call fires exactly one trigger: Error for null, the success trigger
			// otherwise.
			const bool isValidIfNotNull = true;
			
			// The as cast gives null for a value of another type, and Unity's overloaded !=
			// operator also treats a destroyed Collider as null, so both cases end on the Error
			// trigger.
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
		
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				gameobjectOut.Value = collider.gameObject;

				// The output is written before the trigger fires, so blocks linked to the success
				// path read the fresh value.
				ActivateTrigger();
			} 
		}
	}

	#endregion
	#region tag

	/// <summary>
	/// Reads Collider.tag, which Unity takes from the GameObject the collider is on; null handling
	/// matches the gameObject block above.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Collider")]
	public class CollidertagGet : LogicBlock
	{
		public Variable ColliderIn;
		/// <summary>
		/// String output, left unchanged when the Error trigger fires.
		/// </summary>
		public Variable tagOut;
		public Variable errorMessage;
		
		public CollidertagGet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
		
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				tagOut.Value = collider.tag;

				ActivateTrigger();
			} 
		}
	}

	#endregion
	#region name

	/// <summary>
	/// Reads Collider.name, which in Unity is the name of the owning GameObject; the structure
	/// matches the other getters in this group.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return name (String) property of Collider")]
	public class CollidernameGet : LogicBlock
	{
		public Variable ColliderIn;
		public Variable nameOut;
		public Variable errorMessage;
		
		public CollidernameGet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
		
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				nameOut.Value = collider.name;

				ActivateTrigger();
			} 
		}
	}

	#endregion
	#region hideFlags

	/// <summary>
	/// Reads hideFlags and stores it boxed as a HideFlags enum, so blocks reading hideflagsOut must
	/// unbox to that enum type.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Collider")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	public class ColliderhideFlagsGet : LogicBlock
	{
		public Variable ColliderIn;
		public Variable hideflagsOut;
		public Variable errorMessage;
		
		public ColliderhideFlagsGet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
		
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				hideflagsOut.Value = collider.hideFlags;

				ActivateTrigger();
			} 
		}
	}

	#endregion
	#endregion
	#region [Inherited] Collider Set
	#region hideFlags

	/// <summary>
	/// Sets hideFlags on the collider and forwards the same instance on ColliderOut, so further
	/// setter blocks can be chained after it.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Collider")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
	public class ColliderhideFlagsSet : LogicBlock
	{
		public Variable ColliderIn;
		/// <summary>
		/// Must hold a boxed HideFlags value; the unboxing cast in In throws InvalidCastException
		/// for unrelated types.
		/// </summary>
		public Variable hideFlagsIn;
		public Variable ColliderOut;
		public Variable errorMessage;
		
		public ColliderhideFlagsSet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
			
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				collider.hideFlags = (HideFlags)hideFlagsIn.Value;

				// Written after the assignment, so downstream blocks see the collider already
				// changed; on the Error path ColliderOut keeps its previous value.
				ColliderOut.Value = collider;
				ActivateTrigger();
			}
		}
	}

	#endregion
	#region name

	/// <summary>
	/// Sets the collider's name, which in Unity renames the GameObject it is attached to, so every
	/// component on that object reports the new name.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of Collider")]
	[VisualLogicBlock("name", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
	public class CollidernameSet : LogicBlock
	{
		public Variable ColliderIn;
		public Variable nameIn;
		public Variable ColliderOut;
		public Variable errorMessage;
		
		public CollidernameSet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;
			
			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				// A null nameIn passes through the string cast unchanged, while a non-string value
				// throws InvalidCastException before the name is touched.
				collider.name = (string)nameIn.Value;

				ColliderOut.Value = collider;
				ActivateTrigger();
			}
		}
	}

	#endregion
	#region tag

	/// <summary>
	/// Sets the tag, which Unity applies to the owning GameObject; the string must name a tag
	/// defined in the project's tag list.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of Collider")]
	[VisualLogicBlock("tag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
	public class CollidertagSet : LogicBlock
	{
		public Variable ColliderIn;
		public Variable tagIn;
		public Variable ColliderOut;
		public Variable errorMessage;
		
		public CollidertagSet()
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
			const bool isValidIfNotNull = true;
			
			var collider = ColliderIn.Value as UnityEngine.Collider;
			bool isNotNull = collider != null;

			if (!isNotNull) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull == isValidIfNotNull) {
				// The string cast passes null through; a non-string value throws
				// InvalidCastException before the tag is touched.
				collider.tag = (string)tagIn.Value;

				ColliderOut.Value = collider;
				ActivateTrigger();
			}
		}
	}

	#endregion
	#endregion
	#region Collider Do
	#region Raycast
	
	/// <summary>
	/// Tests a ray against this one collider only, ignoring every other collider in the scene.
	/// Branches on the boolean result through the TRUE and FALSE triggers instead of Exit and
	/// Error.
	/// </summary>
	[VisualLogicBlock("Raycast", "UnityEngine/Collider", ParentName = "Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.Raycast()

Input parameters:
 - Collider Instance (Collider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class ColliderRaycastDo : LogicBlock 
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable rayIn;
		public Variable rayOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		/// <summary>
		/// Boxed bool result; In unboxes it again to choose the branch.
		/// </summary>
		public Variable result;
		
		public ColliderRaycastDo() {}
	
		public override void OnInitializeDefaultData()
		{
            // The true branch is fired through the parameterless ActivateTrigger call in In, while
            // the false branch uses the name "FALSE", which must match this registration.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			var instance = (UnityEngine.Collider)ColliderIn.Value;	
// Collider.Raycast returns true only if the ray hits within distanceIn units. Example: a sphere of
// radius 1 centred at (0,0,5) and a ray from the origin along +z give false for distance 3 and
// true for 10, with hitInfo.point at (0,0,4). distanceIn must hold a boxed float; a boxed double
// or int fails the unboxing cast.
RaycastHit hitInfo;result.Value = instance.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo, (float)distanceIn.Value);
rayOut.Value = rayIn.Value;
// The out parameter always assigns hitInfo, so this output is written on both branches, including
// a miss.
hitInfoOut.Value = hitInfo;
distanceOut.Value = distanceIn.Value;
            // Reads back the value just stored in result, so the chosen branch and the output
            // always agree.
            if ((bool)result.Value) {
                ActivateTrigger();
            }
            else {
                ActivateTrigger("FALSE");
            }
		}
	}
	#endregion
	#region GetComponent

	/// <summary>
	/// Looks up a component of the given System.Type on the collider's GameObject. When none is
	/// attached, result is null and the success trigger still fires.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.GetComponent()

Input parameters:
 - Collider Instance (Collider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class ColliderGetComponentDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public ColliderGetComponentDo()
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
			// A null input leaves by return right after the Error trigger, so none of the outputs
			// below are written on that path.
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// typeIn must hold a System.Type; the cast passes a null Value through to
			// GetComponent.
			result.Value = instance.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload that names the component type with a string instead of a System.Type and is
	/// otherwise identical to the block above. Both register the same label and parent, so they
	/// differ only by class name and description.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(
		@"Collider.GetComponent()

Input parameters:
 - Collider Instance (Collider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	public class ColliderGetComponentDo1 : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public ColliderGetComponentDo1()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = instance.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	#endregion
	#region GetComponentInChildren

	/// <summary>
	/// Searches the collider's GameObject first, then its active children depth first, and returns
	/// the first component of type t, or null when there is none.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(
		@"Collider.GetComponentInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	public class ColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public ColliderGetComponentInChildrenDo()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = instance.GetComponentInChildren((System.Type)tIn.Value);
			// tOut echoes the requested type so later blocks can reuse it without a second
			// connection to the source.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	#endregion
	#region GetComponentsInChildren

	/// <summary>
	/// Returns every component of type t on the GameObject and its active children as a
	/// Component[]; when nothing is found Unity returns an empty array, not null.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.GetComponentsInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class ColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public ColliderGetComponentsInChildrenDo()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same search with includeInactive exposed: passing true also collects components on inactive
	/// children.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.GetComponentsInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;
		
		public ColliderGetComponentsInChildrenDo1()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// includeInactiveIn must hold a boxed bool; unboxing a null Value throws
			// NullReferenceException.
			result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	#endregion
	#region GetComponents

	/// <summary>
	/// Returns all components of the type on the collider's own GameObject only, children excluded,
	/// as a Component[].
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.GetComponents()

Input parameters:
 - Collider Instance (Collider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class ColliderGetComponentsDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public ColliderGetComponentsDo()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = instance.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	#endregion
	#region CompareTag

	/// <summary>
	/// Branches on whether the owning GameObject has the given tag, using TRUE and FALSE triggers
	/// like the Raycast block.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.CompareTag()

Input parameters:
 - Collider Instance (Collider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class ColliderCompareTagDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public ColliderCompareTagDo() {}
	
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			var instance = (UnityEngine.Collider)ColliderIn.Value;	
// CompareTag is an exact match. Example: a GameObject tagged "Player" tested against "player"
// gives false, so the FALSE trigger fires.
result.Value = instance.CompareTag((string)tagIn.Value);
tagOut.Value = tagIn.Value;
            if ((bool)result.Value) {
                ActivateTrigger();
            }
            else {
                ActivateTrigger("FALSE");
            }
		}
	}
	#endregion
	#region ClosestPointOnBounds
	
	/// <summary>
	/// Clamps a world position to the collider's axis-aligned bounding box, not to its actual
	/// shape. Example: bounds centred at the origin with extents (1,1,1) map (3,0,0) to (1,0,0),
	/// while (0.5,0,0), already inside, comes back unchanged.
	/// </summary>
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/Collider", ParentName = "Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.ClosestPointOnBounds()

Input parameters:
 - Collider Instance (Collider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class ColliderClosestPointOnBoundsDo : LogicBlock 
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable positionIn;
		public Variable positionOut;
		public Variable result;
		
		public ColliderClosestPointOnBoundsDo() {}
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            var input = ColliderIn.Value as UnityEngine.Collider;

            if (input == null)
            {
                errorMessage.Value = "Collider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // positionIn must hold a boxed Vector3; a null Value throws NullReferenceException on
            // unboxing.
            result.Value = input.ClosestPointOnBounds((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;

            ActivateTrigger();
		}
	}
	#endregion
	#region SendMessageUpwards

	/// <summary>
	/// Calls the method named methodName, passing value, on every MonoBehaviour of the collider's
	/// GameObject and of each of its ancestors. options controls whether a missing receiver is
	/// reported as an error.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class ColliderSendMessageUpwardsDo : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public ColliderSendMessageUpwardsDo()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result carries the collider itself, since SendMessageUpwards returns nothing, so
			// downstream blocks can keep working on the same instance.
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Two-argument overload: value is sent and Unity's default options apply, which require a
	/// receiver.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(
		@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	public class ColliderSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public ColliderSendMessageUpwardsDo1()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Name-only overload: the named method is called with no argument on the collider's GameObject
	/// and its ancestors, and the collider is again passed on through result.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription(
		@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class ColliderSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable ColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public ColliderSendMessageUpwardsDo2()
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
			var instance = ColliderIn.Value as UnityEngine.Collider;
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion
	#endregion
}
