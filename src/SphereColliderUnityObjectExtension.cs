/*
 * Wraps members of Unity's SphereCollider as visual logic blocks, one LogicBlock subclass per
 * property getter, property setter or method call. Each block reads its target from the
 * SphereColliderIn variable, writes results into output Variable fields, and then fires an output
 * trigger by calling ActivateTrigger. Property getters and setters, and most method blocks,
 * register Exit and Error triggers and send a missing or non-SphereCollider input to Error with a
 * message in errorMessage. The Raycast block instead registers TRUE and FALSE triggers and
 * branches on the call's boolean result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Unity;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
		/// <summary>
		/// Getter block for networkView. The attribute arguments give the block name, the category
		/// path "UnityEngine/SphereCollider" and the parent group that every getter in this file
		/// shares.
		/// </summary>
		[VisualLogicBlockAttribute("networkView", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidernetworkViewGet : LogicBlock
		{
			/// <summary>
			/// Input slot whose Value must hold a SphereCollider. Any other value, including null,
			/// takes the Error path in In.
			/// </summary>
			public Variable SphereColliderIn;
			/// <summary>
			/// Output slot that receives the property value on success. It is left unchanged when
			/// the input check fails.
			/// </summary>
			public Variable networkviewOut;
			/// <summary>
			/// Receives a fixed text only when the input is missing or of the wrong type.
			/// </summary>
			public Variable errorMessage;
		
			/// <summary>
			/// Declares the two named outputs, Exit and Error, that In can fire. In names only
			/// Error explicitly.
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				// The "as" cast yields null both for a null Value and for a value of any other
				// type, so one null test covers both cases.
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				// Because the static type is SphereCollider, this uses UnityEngine.Object's
				// equality operator. A collider whose native object has been destroyed also
				// compares equal to null and is routed to Error.
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					// The message is written before the trigger fires, so blocks wired to Error
					// can already read it.
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				// The null case has already returned, so isNotNull is true here and this branch
				// runs whenever execution reaches it.
				if (isNotNull == expected)
				{
					// Reads the property at the time In runs. A null property value is passed
					// through as null, not treated as an error.
					networkviewOut.Value = sphereCollider.networkView;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for guiTexture. It follows the same null check and Exit and Error flow as
		/// the networkView block.
		/// </summary>
		[VisualLogicBlockAttribute("guiTexture", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of SphereCollider")]
		[Obsolete]
		public class SphereColliderguiTextureGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable guitextureOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// The property value is copied into the output only after the collider check
					// has passed.
					guitextureOut.Value = sphereCollider.guiTexture;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for the collider property, using the same input check and output flow.
		/// </summary>
		[VisualLogicBlockAttribute("collider", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidercolliderGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable colliderOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// On a SphereCollider, collider is read through the instance and stored as-is
					// in colliderOut.
					colliderOut.Value = sphereCollider.collider;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for hingeJoint. A missing joint reaches hingejointOut as null and does not
		/// go to Error.
		/// </summary>
		[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of SphereCollider")]
		[Obsolete]
		public class SphereColliderhingeJointGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable hingejointOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					hingejointOut.Value = sphereCollider.hingeJoint;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for particleEmitter, built like the other getters.
		/// </summary>
		[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of SphereCollider")]
		[Obsolete]
		public class SphereColliderparticleEmitterGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable particleemitterOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					particleemitterOut.Value = sphereCollider.particleEmitter;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for particleSystem. Unlike the getters around it, it carries no Obsolete
		/// attribute, but its flow is identical.
		/// </summary>
		[VisualLogicBlockAttribute("particleSystem", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of SphereCollider")]
		public class SphereColliderparticleSystemGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable particlesystemOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// A collider with no particle system yields null here, and the block still
					// continues normally.
					particlesystemOut.Value = sphereCollider.particleSystem;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for gameObject, the GameObject this collider is attached to.
		/// </summary>
		[VisualLogicBlockAttribute("gameObject", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidergameObjectGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable gameobjectOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					gameobjectOut.Value = sphereCollider.gameObject;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for tag, which returns a string.
		/// </summary>
		[VisualLogicBlockAttribute("tag", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return tag (String) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidertagGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable tagOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					tagOut.Value = sphereCollider.tag;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Setter block for tag. It writes tagIn onto the collider and then hands the same collider
		/// on through SphereColliderOut.
		/// </summary>
		[VisualLogicBlockAttribute("tag", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
		[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidertagSet : LogicBlock
		{
			public Variable SphereColliderIn;
			/// <summary>
			/// Holds the new tag. The explicit string cast in In throws InvalidCastException for a
			/// non-string value, while null passes the cast.
			/// </summary>
			public Variable tagIn;
			/// <summary>
			/// Set only on success, to the same instance that was read from SphereColliderIn, so
			/// later blocks see the modified collider.
			/// </summary>
			public Variable SphereColliderOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// The assignment happens before the output is set and before the trigger
					// fires. If the setter throws, neither of those steps runs.
					sphereCollider.tag = (String) tagIn.Value;
					SphereColliderOut.Value = sphereCollider;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for name, which returns a string.
		/// </summary>
		[VisualLogicBlockAttribute("name", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return name (String) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidernameGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable nameOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					nameOut.Value = sphereCollider.name;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Setter block for name. Its shape matches the tag setter: check the input, assign the
		/// value, pass the collider through, then fire the trigger.
		/// </summary>
		[VisualLogicBlockAttribute("name", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
		[VisualLogicBlockDescriptionAttribute("Sets name (String) property of SphereCollider")]
		[Obsolete]
		public class SphereCollidernameSet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable nameIn;
			public Variable SphereColliderOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// The value is cast to String in the same way as in the tag setter, so a
					// non-string value throws before the name changes.
					sphereCollider.name = (String) nameIn.Value;
					SphereColliderOut.Value = sphereCollider;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Getter block for hideFlags. The HideFlags enum value is stored boxed in hideflagsOut.
		/// </summary>
		[VisualLogicBlockAttribute("hideFlags", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
		[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of SphereCollider")]
		[Obsolete]
		public class SphereColliderhideFlagsGet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable hideflagsOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					hideflagsOut.Value = sphereCollider.hideFlags;
					ActivateTrigger();
				}
			}
		}
	
		/// <summary>
		/// Setter block for hideFlags.
		/// </summary>
		[VisualLogicBlockAttribute("hideFlags", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
		[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of SphereCollider")]
		[Obsolete]
		public class SphereColliderhideFlagsSet : LogicBlock
		{
			public Variable SphereColliderIn;
			public Variable hideFlagsIn;
			public Variable SphereColliderOut;
			public Variable errorMessage;
		
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				const bool expected = true;
				SphereCollider sphereCollider = SphereColliderIn.Value as SphereCollider;
				bool isNotNull = (sphereCollider != null);
				if (!isNotNull)
				{
					errorMessage.Value = "SphereCollider is NULL";
					ActivateTrigger("Error");
					return;
				}
				if (isNotNull == expected)
				{
					// This is an unboxing cast. A null hideFlagsIn.Value throws
					// NullReferenceException, and a boxed value of an unrelated type throws
					// InvalidCastException, in both cases before the flags are changed.
					sphereCollider.hideFlags = (HideFlags) hideFlagsIn.Value;
					// Passes the same collider instance on so that chained blocks act on the
					// updated flags.
					SphereColliderOut.Value = sphereCollider;
					ActivateTrigger();
				}
			}
		}
	/// <summary>
	/// Method block for ClosestPointOnBounds. It rejects a null or non-SphereCollider target, calls
	/// the method with positionIn, and then echoes the position to its output.
	/// </summary>
	[VisualLogicBlockAttribute("ClosestPointOnBounds", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescription(@"SphereCollider.ClosestPointOnBounds()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]	
	public class SphereColliderClosestPointOnBoundsDo : LogicBlock	
	{
		/// <summary>
		/// Target collider. As in the property blocks, a null or mismatched value leads to the
		/// Error trigger.
		/// </summary>
		public Variable SphereColliderIn;
		public Variable errorMessage;
		/// <summary>
		/// Query point. It is unboxed to Vector3, so it must hold a boxed Vector3 and not null.
		/// </summary>
		public Variable positionIn;
		public Variable positionOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			// The same "as" conversion and null test used by the property blocks, with a different
			// error text.
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// Unity returns the point on the collider's bounding box that is nearest to the given
			// position. A position inside the box comes back unchanged.
			result.Value = unityTarget.ClosestPointOnBounds((Vector3)positionIn.Value);
			
			
			// Copies the input value unchanged to positionOut, so the position is still available
			// at this block's outputs after the call.
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Method block for Raycast. It casts a ray against this one collider, exposes the hit data,
	/// and branches on whether the ray hit.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.Raycast()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]	
	[VisualLogicBlockAttribute("Raycast", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	public class SphereColliderRaycastDo : LogicBlock	
	{
		/// <summary>
		/// Read with a direct cast in In, not with "as", and there is no null test or Error path
		/// for it.
		/// </summary>
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable rayIn;
		public Variable rayOut;
		/// <summary>
		/// Receives the RaycastHit struct filled in by the call, whether or not the ray hit.
		/// </summary>
		public Variable hitInfoOut;
		/// <summary>
		/// Maximum ray length, unboxed to Single. It must hold a boxed float; a boxed double or int
		/// throws InvalidCastException.
		/// </summary>
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;
		/// <summary>
		/// This block registers TRUE and FALSE as its outputs instead of Exit and Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			// The direct cast throws InvalidCastException for a value of another type, while a
			// null value passes through as null.
			SphereCollider unityTarget = (SphereCollider) SphereColliderIn.Value;
			
			
			
			// Declared without a value because the out argument of Raycast must assign it before
			// the call returns.
			RaycastHit hitInfo_Local;
			// The result is true only when the ray meets this collider within the given distance.
			// In that case hitInfo_Local describes the hit.
			result.Value = unityTarget.Raycast((Ray)rayIn.Value, out hitInfo_Local, (Single)distanceIn.Value);
			
			
			// The ray and distance inputs are copied to their outputs unchanged, next to the hit
			// data.
			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo_Local;
			distanceOut.Value = distanceIn.Value;
			
			// Unboxes the result that was just stored. When it is true, ActivateTrigger is called
			// with no name; otherwise FALSE is fired by name.
			if((Boolean) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
	/// Method block for GetComponent with a Type argument. It looks up a component of that type on
	/// the collider's GameObject.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.GetComponent()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]	
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[Obsolete]
	public class SphereColliderGetComponentDo : LogicBlock	
	{
		public Variable SphereColliderIn;
		public Variable errorMessage;
		/// <summary>
		/// Expected to hold a System.Type; the explicit cast in In throws InvalidCastException for
		/// any other non-null value.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// Unity returns null when the GameObject has no matching component. The block still
			// stores that null and continues normally.
			result.Value = unityTarget.GetComponent((Type)typeIn.Value);
			
			
			// Echoes the requested type to typeOut unchanged.
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Overload of the GetComponent block that takes the component type as a string name instead of
	/// a Type. The class name ends in 1 so it does not clash with the Type-based block.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.GetComponent()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]	
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[Obsolete]
	public class SphereColliderGetComponentDo1 : LogicBlock	
	{
		public Variable SphereColliderIn;
		public Variable errorMessage;
		/// <summary>
		/// Holds the type name as a String. A non-string value throws InvalidCastException when
		/// cast in In.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// Unity resolves the name against the components on the same GameObject, and a name
			// that matches nothing yields null.
			result.Value = unityTarget.GetComponent((String)typeIn.Value);
			
			
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Method block for GetComponentInChildren. The search starts at the collider's own GameObject
	/// and continues down through its children.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescription(@"SphereCollider.GetComponentInChildren()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]	
	[Obsolete]
	public class SphereColliderGetComponentInChildrenDo : LogicBlock	
	{
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// Returns the first matching component found, or null when nothing matches. A null
			// result is still passed on and the block continues normally.
			result.Value = unityTarget.GetComponentInChildren((Type)tIn.Value);
			
			
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Method block for GetComponentsInChildren with only a Type argument. result receives an array
	/// of every match.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescription(@"SphereCollider.GetComponentsInChildren()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]	
	[Obsolete]
	public class SphereColliderGetComponentsInChildrenDo : LogicBlock	
	{
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// With this overload, Unity leaves inactive GameObjects out of the search, and no
			// match gives an empty array rather than null.
			result.Value = unityTarget.GetComponentsInChildren((Type)tIn.Value);
			
			
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Second GetComponentsInChildren block. It adds an includeInactive flag so that inactive
	/// children can be searched as well.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescription(@"SphereCollider.GetComponentsInChildren()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]	
	[Obsolete]
	public class SphereColliderGetComponentsInChildrenDo1 : LogicBlock	
	{
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Unboxed to Boolean in In, so it must hold a boxed bool and not null.
		/// </summary>
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			
			SphereCollider unityTarget = SphereColliderIn.Value as SphereCollider;
			if (unityTarget == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			
			
			// When includeInactive is true, components on inactive child GameObjects are also
			// included in the array.
			result.Value = unityTarget.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			
			
			tOut.Value = tIn.Value;
			
			// Both inputs are echoed to their outputs, as with every method block in this file
			// that passes its inputs through.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	}
}
