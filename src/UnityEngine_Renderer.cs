/*
 * Exposes members of UnityEngine.Renderer as visual logic blocks, one class per property read,
 * property write or method call, with Variable fields carrying inputs and outputs. Every block
 * registers its output triggers in OnInitializeDefaultData and does its work in the In method
 * marked as the entry trigger. Most In methods take the renderer from RendererIn, route a missing
 * or wrong-typed renderer to the Error trigger with a message in errorMessage, and otherwise write
 * the result, copy each input to its paired Out variable and fire the unnamed trigger. The
 * attributes give each block its listed name, its category path and the parent group it appears
 * under.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the particleEmitter property; the Obsolete attribute makes the compiler warn
	/// wherever this class is referenced from code.
	/// </summary>
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of Renderer")]
	[Obsolete]
	public class RendererparticleEmitterGet : LogicBlock
	{
		/// <summary>
		/// Must hold a Renderer: the as cast in In turns any other object into null, so a wrongly
		/// typed value is reported the same way as an empty one.
		/// </summary>
		public Variable RendererIn; 
		/// <summary>
		/// Written only on the success path, so after an Error it keeps whatever value it held
		/// before.
		/// </summary>
		public Variable particleemitterOut; 
		/// <summary>
		/// Receives the failure text only on the Error path; a successful run leaves it unchanged.
		/// </summary>
		public Variable errorMessage; 
		/// <summary>
		/// Registers the two named triggers a graph can wire from; In fires Error by name and uses
		/// the unnamed ActivateTrigger call for success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// success is a constant true, so the second if below is the same as testing
			// isrendererValid and the two branches never both run: with a null input,
			// isrendererValid is false, Error fires, and false == true then skips the read.
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			// The static type is UnityEngine.Renderer, so Unity's overloaded != applies and a
			// destroyed renderer also counts as null here, taking the Error branch.
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Only reached with a live renderer, so reading the property cannot hit a null
				// reference.
				particleemitterOut.Value=renderer.particleEmitter;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Get block for particleSystem; unlike its neighbours it carries no Obsolete attribute, so
	/// referencing it raises no compiler warning.
	/// </summary>
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of Renderer")]
	public class RendererparticleSystemGet : LogicBlock
	{
		public Variable RendererIn; 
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
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Stores the property value as returned, with no check of its own on what it
				// holds.
				particlesystemOut.Value=renderer.particleSystem;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Get block returning the GameObject the renderer component is attached to.
	/// </summary>
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of Renderer")]
	[Obsolete]
	public class RenderergameObjectGet : LogicBlock
	{
		public Variable RendererIn; 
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
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Assigns the owning GameObject, which lets downstream blocks reach the renderer's
				// sibling components.
				gameobjectOut.Value=renderer.gameObject;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Get block for the renderer's tag string.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of Renderer")]
	[Obsolete]
	public class RenderertagGet : LogicBlock
	{
		public Variable RendererIn; 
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
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Only reached after the null check above, so the property read itself is the
				// single step that can fail on this path.
				tagOut.Value=renderer.tag;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Set block: writes tag, then hands the same renderer on through RendererOut so further blocks
	/// can chain from it.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of Renderer")]
	[Obsolete]
	public class RenderertagSet : LogicBlock
	{
		public Variable RendererIn; 
		public Variable tagIn; 
		public Variable RendererOut; 
		public Variable errorMessage; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Explicit cast from object: a value that is not a string throws
				// InvalidCastException here, while null passes the cast and is assigned as it is.
				renderer.tag=(string)tagIn.Value;
				// Set after the write, so RendererOut is only filled when the assignment above has
				// completed.
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Get block for the renderer's object name.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of Renderer")]
	[Obsolete]
	public class RenderernameGet : LogicBlock
	{
		public Variable RendererIn; 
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
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Copies the name into nameOut only after the null check, so nameOut stays
				// unchanged on the Error path.
				nameOut.Value=renderer.name;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Set block for name, following the same write-then-forward order as the tag setter.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of Renderer")]
	[Obsolete]
	public class RenderernameSet : LogicBlock
	{
		public Variable RendererIn; 
		public Variable nameIn; 
		public Variable RendererOut; 
		public Variable errorMessage; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// A non-string nameIn throws InvalidCastException at this cast, which stops In
				// before RendererOut or any trigger is touched.
				renderer.name=(string)nameIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Get block for hideFlags; the enum value is boxed into hideflagsOut.Value.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Renderer")]
	[Obsolete]
	public class RendererhideFlagsGet : LogicBlock
	{
		public Variable RendererIn; 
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
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// The HideFlags value is boxed when stored, so readers must unbox it as HideFlags
				// or its underlying int.
				hideflagsOut.Value=renderer.hideFlags;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Set block for hideFlags; the input must arrive as a boxed enum or its underlying integer
	/// type.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Renderer")]
	[Obsolete]
	public class RendererhideFlagsSet : LogicBlock
	{
		public Variable RendererIn; 
		public Variable hideFlagsIn; 
		public Variable RendererOut; 
		public Variable errorMessage; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool success = true;
			UnityEngine.Renderer renderer = RendererIn.Value as UnityEngine.Renderer;
			bool isrendererValid = renderer != null;
			if (!isrendererValid)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
			}
			if (isrendererValid == success)
			{
				// Unboxing cast: a boxed HideFlags or a boxed int is accepted, a boxed value of
				// any other type throws InvalidCastException, and a null value throws
				// NullReferenceException.
				renderer.hideFlags=(UnityEngine.HideFlags)hideFlagsIn.Value;
				RendererOut.Value = renderer;
				ActivateTrigger();
			}
		}
		
	}

	/// <summary>
	/// Calls SetPropertyBlock on the renderer and forwards the block it was given.
	/// </summary>
	[VisualLogicBlockAttribute("SetPropertyBlock", "UnityEngine/Renderer", ParentName = "Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.SetPropertyBlock()

Input parameters:
 - Renderer Instance (Renderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
	public class RendererSetPropertyBlockDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable propertiesIn; 
		public Variable propertiesOut; 
		/// <summary>
		/// Receives the renderer instance itself on success, not a value returned by the call.
		/// </summary>
		public Variable result; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Unlike the Get blocks, the null case returns early, so the rest of In never needs a
			// second guard.
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null propertiesIn passes this cast and is handed to SetPropertyBlock unchanged.
			inInstance.SetPropertyBlock((UnityEngine.MaterialPropertyBlock)propertiesIn.Value);
			// Echoes the same object reference that was passed in, so later blocks see the block
			// that was applied.
			propertiesOut.Value = propertiesIn.Value;
			result.Value = inInstance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls Render with an integer argument taken from materialIn.
	/// </summary>
	[VisualLogicBlockAttribute("Render", "UnityEngine/Renderer", ParentName = "Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.Render()

Input parameters:
 - Renderer Instance (Renderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
	public class RendererRenderDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable materialIn; 
		public Variable materialOut; 
		public Variable result; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing to int: only a boxed Int32 succeeds; a boxed long or float throws
			// InvalidCastException and null throws NullReferenceException, both before any output
			// is written.
			inInstance.Render((int)materialIn.Value);
			// Copies the original boxed input, not a reboxed int, to materialOut.
			materialOut.Value = materialIn.Value;
			result.Value = inInstance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Looks up a component by Type on the renderer's GameObject; result holds null when Unity
	/// finds no match.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponent()

Input parameters:
 - Renderer Instance (Renderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class RendererGetComponentDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Result is written before typeOut, so if the Type cast throws, neither output is
			// written.
			result.Value = inInstance.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// String-keyed overload of GetComponent; the class name gets a trailing 1 so it does not clash
	/// with the Type version.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponent()

Input parameters:
 - Renderer Instance (Renderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class RendererGetComponentDo1 : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// typeIn must hold a string; any other type throws InvalidCastException at the cast.
			result.Value = inInstance.GetComponent((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches the GameObject and its children for the first component of the given Type.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponentInChildren()

Input parameters:
 - Renderer Instance (Renderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class RendererGetComponentInChildrenDo : LogicBlock
	{
		public Variable RendererIn; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The Type cast throws InvalidCastException for any non-Type value, and no output is
			// written in that case.
			result.Value = inInstance.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Returns every matching component from the GameObject and its children as an array in result.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponentsInChildren()

Input parameters:
 - Renderer Instance (Renderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class RendererGetComponentsInChildrenDo : LogicBlock
	{
		public Variable RendererIn; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The returned Component array is stored as is.
			result.Value = inInstance.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload that also passes includeInactive, so components on inactive children can be
	/// included.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponentsInChildren()

Input parameters:
 - Renderer Instance (Renderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class RendererGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable tIn; 
		public Variable tOut; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts run before the call; includeInactiveIn must hold a boxed bool, as a null
			// value throws NullReferenceException at the unboxing.
			result.Value = inInstance.GetComponentsInChildren((Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoes the flag as given, keeping the same boxed object rather than a converted
			// copy.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Returns all components of the given Type on the renderer's own GameObject, without searching
	/// children.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.GetComponents()

Input parameters:
 - Renderer Instance (Renderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class RendererGetComponentsDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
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
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Output is the array Unity returns for the lookup, written before the type is echoed.
			result.Value = inInstance.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Branching block: registers TRUE and FALSE triggers instead of Exit and Error and picks one
	/// from the tag comparison.
	/// </summary>
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.CompareTag()

Input parameters:
 - Renderer Instance (Renderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class RendererCompareTagDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable tagIn; 
		public Variable tagOut; 
		public Variable result; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Direct cast instead of as: a value of another type throws InvalidCastException here,
			// and this block has no Error trigger or errorMessage write.
			UnityEngine.Renderer inInstance = (UnityEngine.Renderer)RendererIn.Value;
			result.Value = inInstance.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Reads the stored bool back from result to choose the branch: a renderer tagged
			// "Player" compared with "Player" gives true and takes the unnamed trigger, and any
			// other tag fires FALSE by name.
			if ((bool)result.Value)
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
	/// Calls SendMessageUpwards with explicit SendMessageOptions, invoking the named method on the
	/// GameObject and its ancestors.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.SendMessageUpwards()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class RendererSendMessageUpwardsDo : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable methodNameIn; 
		public Variable methodNameOut; 
		public Variable valueIn; 
		public Variable valueOut; 
		public Variable optionsIn; 
		public Variable optionsOut; 
		public Variable result; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Direct cast: a non-Renderer value throws InvalidCastException before the null check,
			// so only a null or a destroyed renderer reaches the Error branch.
			UnityEngine.Renderer inInstance = (UnityEngine.Renderer)RendererIn.Value;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Each argument is cast separately; optionsIn must be a boxed SendMessageOptions or
			// its underlying int, and null there throws NullReferenceException.
			inInstance.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Forwards the renderer after the message call returns, so chained blocks keep working
			// on the same instance.
			result.Value = inInstance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Two-argument SendMessageUpwards overload, leaving the options parameter at Unity's default.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"Renderer.SendMessageUpwards()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class RendererSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable RendererIn; 
		public Variable errorMessage; 
		public Variable methodNameIn; 
		public Variable methodNameOut; 
		public Variable valueIn; 
		public Variable valueOut; 
		public Variable result; 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Uses as, unlike the three-argument block, so a wrongly typed input takes the Error
			// branch instead of throwing.
			UnityEngine.Renderer inInstance = RendererIn.Value as UnityEngine.Renderer;
			if (inInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Runs before any Out variable is written, so outputs stay unchanged if the call
			// throws.
			inInstance.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = inInstance;
			ActivateTrigger();
		}
	}
}
