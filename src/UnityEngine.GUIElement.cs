/*
 * Wraps members of UnityEngine.GUIElement as visual logic blocks. There is one class per property
 * getter, property setter or method overload, and each class is registered under the
 * UnityEngine/GUIElement category by its VisualLogicBlock attribute. In every block,
 * OnInitializeDefaultData registers the output triggers. The In entry trigger then reads the
 * target element from GUIElementIn, calls the member, writes results and pass-through values to
 * the output Variables, and fires a trigger. Most blocks resolve the element with an as cast and
 * send a null result to the Error trigger with a message in errorMessage. The HitTest and
 * CompareTag blocks instead cast directly and branch on their boolean result between TRUE and
 * FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Return gameObject (GameObject) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of GUIElement")]
	[Obsolete()]
	public class GUIElementgameObjectGet : LogicBlock
	{
		/// <summary>
		/// Input port holding the element to read. Any value that is not a GUIElement, including
		/// null, takes the Error route in In.
		/// </summary>
		public Variable GUIElementIn;
		
		/// <summary>
		/// Receives value.gameObject on the success path only. It keeps whatever it held before
		/// when Error fires.
		/// </summary>
		public Variable gameobjectOut;
		
		/// <summary>
		/// Written only on the Error path, with a fixed message. The success path does not touch
		/// it, so a message from an earlier failed run can still be there.
		/// </summary>
		public Variable errorMessage;
		
		/// <summary>
		/// Does no work here. The block's triggers are registered in OnInitializeDefaultData
		/// instead.
		/// </summary>
		public GUIElementgameObjectGet()
		{
		}
		
		/// <summary>
		/// Registers the two outputs In can fire: Exit for success and Error for a missing element.
		/// Exit is registered first, and the success path calls the parameterless ActivateTrigger
		/// rather than naming it.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// isTrue is a constant true, so isValid on the next lines reduces to value != null.
			var isTrue = true;
			
			// The as cast yields null both for a null input and for an object of another type. For
			// example, a Camera wired in by mistake gets the same "GUIElement is NULL" message as
			// an empty port. Because value is typed as a Unity object, the == null test also holds
			// for an element that has been destroyed.
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				// The message is set before the trigger fires, so blocks wired to Error can read
				// it.
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// The property is read only after the null check has passed. The as GameObject
				// cast is applied to a value already of that type, so the property is stored
				// unchanged.
				gameobjectOut.Value = (((value.gameObject as UnityEngine.GameObject)));
				// By this point the output Variable is already written, so blocks wired after this
				// trigger see the new value.
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Return tag (String) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return tag (String) property of GUIElement")]
	[Obsolete()]
	public class GUIElementtagGet : LogicBlock
	{
		/// <summary>
		/// Same contract as the gameObject getter: a null or non-GUIElement input goes to Error and
		/// nothing is read.
		/// </summary>
		public Variable GUIElementIn;
		
		public Variable tagOut;
		
		public Variable errorMessage;
		
		public GUIElementtagGet()
		{
		}
		
		/// <summary>
		/// Exit and Error are the only outputs, and In fires exactly one of them per call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// tag is a string property, so the as cast leaves it unchanged. tagOut keeps its
				// old value if the Error path was taken.
				tagOut.Value = (((value.tag as System.String)));
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Sets tag (String) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of GUIElement")]
	[Obsolete()]
	public class GUIElementtagSet : LogicBlock
	{
		/// <summary>
		/// The element whose tag is overwritten. It is checked the same way as in the getters
		/// before tagIn is even read.
		/// </summary>
		public Variable GUIElementIn;
		
		/// <summary>
		/// The new tag value. It is converted with an explicit (string) cast, so null passes
		/// through to the property, but a non-string value throws InvalidCastException before the
		/// assignment.
		/// </summary>
		public Variable tagIn;
		
		/// <summary>
		/// Receives the same element after the write, so later blocks can keep working on it.
		/// </summary>
		public Variable GUIElementOut;
		
		public Variable errorMessage;
		
		public GUIElementtagSet()
		{
		}
		
		/// <summary>
		/// Uses the same Exit and Error pair as the getters. A setter has no separate result port.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// The property is written before GUIElementOut is set. If the cast or the
				// assignment throws, neither the output nor any trigger is reached.
				value.tag = ((string)tagIn.Value);
				// Forwards the same instance rather than a new object, so downstream blocks see
				// the updated tag.
				GUIElementOut.Value = (((value as UnityEngine.GUIElement)));
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Return name (String) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return name (String) property of GUIElement")]
	[Obsolete()]
	public class GUIElementnameGet : LogicBlock
	{
		/// <summary>
		/// Input element for the name getter. A destroyed element also fails the null test and goes
		/// to Error.
		/// </summary>
		public Variable GUIElementIn;
		
		public Variable nameOut;
		
		public Variable errorMessage;
		
		public GUIElementnameGet()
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
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// name is inherited from UnityEngine.Object, which is why the block sits under the
				// "[Inherited] GUIElement Get" parent.
				nameOut.Value = (((value.name as System.String)));
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Sets name (String) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets name (String) property of GUIElement")]
	[Obsolete()]
	public class GUIElementnameSet : LogicBlock
	{
		public Variable GUIElementIn;
		
		/// <summary>
		/// The new name as a string, cast the same way as tagIn in the tag setter.
		/// </summary>
		public Variable nameIn;
		
		public Variable GUIElementOut;
		
		public Variable errorMessage;
		
		public GUIElementnameSet()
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
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// Same order as the tag setter: write the property first, then forward the
				// instance, then fire Exit.
				value.name = ((string)nameIn.Value);
				GUIElementOut.Value = (((value as UnityEngine.GUIElement)));
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Return hideFlags (HideFlags) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUIElement")]
	[Obsolete()]
	public class GUIElementhideFlagsGet : LogicBlock
	{
		public Variable GUIElementIn;
		
		/// <summary>
		/// Receives the element's HideFlags value as a boxed enum.
		/// </summary>
		public Variable hideflagsOut;
		
		public Variable errorMessage;
		
		public GUIElementhideFlagsGet()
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
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// HideFlags is an enum, so the value is stored boxed in hideflagsOut with no cast
				// step, unlike the string getters.
				hideflagsOut.Value = value.hideFlags;
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - Sets hideFlags (HideFlags) property of GUIElement
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUIElement")]
	[Obsolete()]
	public class GUIElementhideFlagsSet : LogicBlock
	{
		public Variable GUIElementIn;
		
		/// <summary>
		/// Must hold a HideFlags value. The unboxing cast in In throws on null.
		/// </summary>
		public Variable hideFlagsIn;
		
		public Variable GUIElementOut;
		
		public Variable errorMessage;
		
		public GUIElementhideFlagsSet()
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
			var isTrue = true;
			
			var value = GUIElementIn.Value as UnityEngine.GUIElement;
			var isValid = (value != null) == isTrue;
			if (value == null)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid)
			{
				// This is an unboxing cast: a null hideFlagsIn throws NullReferenceException here,
				// after the null check on the element has already passed.
				value.hideFlags = ((HideFlags)hideFlagsIn.Value);
				// The instance is forwarded only after the flags are written, so a failed cast
				// leaves GUIElementOut as it was.
				GUIElementOut.Value = (((value as UnityEngine.GUIElement)));
				ActivateTrigger();
			}

		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// GUIElement.HitTest()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - screenPosition (Vector3)
    ///  - camera (Camera)
    /// 
    /// Output parameters:
    ///  - screenPosition (Vector3)
    ///  - camera (Camera)
    ///  - result (Boolean)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("HitTest", "UnityEngine/GUIElement", ParentName = "GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.HitTest()

Input parameters:
 - GUIElement Instance (GUIElement)
 - screenPosition (Vector3)
 - camera (Camera)

Output parameters:
 - screenPosition (Vector3)
 - camera (Camera)
 - result (Boolean)
")]
	public class GUIElementHitTestDo : LogicBlock
	{
		/// <summary>
		/// Read with a direct cast in In, so this block has no Error path. A value of another type
		/// throws InvalidCastException, and a null reference fails at the HitTest call.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable screenPositionIn;
		public Variable screenPositionOut;
		public Variable cameraIn;
		public Variable cameraOut;
		/// <summary>
		/// Holds the boxed bool returned by HitTest. In reads it back to choose the exit.
		/// </summary>
		public Variable result;
		
		public GUIElementHitTestDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// Registers TRUE and FALSE instead of Exit and Error, so the block's outputs mirror
			// the boolean result.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUIElement GUIElementIn_ = ((UnityEngine.GUIElement)GUIElementIn.Value);
			
			// screenPositionIn must hold a Vector3, because null cannot be unboxed to a struct.
			// cameraIn is a reference cast, so a null camera reaches HitTest as null.
			result.Value = GUIElementIn_.HitTest(((UnityEngine.Vector3)screenPositionIn.Value),((UnityEngine.Camera)cameraIn.Value));
			// The pass-through outputs are written before branching, so both the TRUE and the
			// FALSE continuation can read them.
			screenPositionOut.Value = screenPositionIn.Value;
			cameraOut.Value = cameraIn.Value;
			
			
			// Branches on the stored result. The true case uses the parameterless ActivateTrigger,
			// and the false case names FALSE explicitly.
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
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// GUIElement.HitTest()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - screenPosition (Vector3)
    /// 
    /// Output parameters:
    ///  - screenPosition (Vector3)
    ///  - result (Boolean)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("HitTest", "UnityEngine/GUIElement", ParentName = "GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.HitTest()

Input parameters:
 - GUIElement Instance (GUIElement)
 - screenPosition (Vector3)

Output parameters:
 - screenPosition (Vector3)
 - result (Boolean)
")]
	public class GUIElementHitTestDo1 : LogicBlock
	{
		/// <summary>
		/// Variant without a camera argument. The element is handled by direct cast, the same way
		/// as in the three-argument block.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable screenPositionIn;
		public Variable screenPositionOut;
		public Variable result;
		
		public GUIElementHitTestDo1()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// Same TRUE and FALSE pair as the camera variant. Only the HitTest arguments differ.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUIElement GUIElementIn_ = ((UnityEngine.GUIElement)GUIElementIn.Value);
			
			// Calls the single-argument HitTest overload. screenPositionIn must hold a Vector3 for
			// the unbox to succeed.
			result.Value = GUIElementIn_.HitTest(((UnityEngine.Vector3)screenPositionIn.Value));
			// Forwarded before the branch, so both exits see the position that was tested.
			screenPositionOut.Value = screenPositionIn.Value;
			
			
			// Example: a hit stores true and takes the parameterless trigger, while a miss stores
			// false and fires FALSE.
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
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// GUIElement.GetScreenRect()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - camera (Camera)
    /// 
    /// Output parameters:
    ///  - camera (Camera)
    ///  - result (Rect)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetScreenRect", "UnityEngine/GUIElement", ParentName = "GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetScreenRect()

Input parameters:
 - GUIElement Instance (GUIElement)
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Rect)
")]
	public class GUIElementGetScreenRectDo : LogicBlock
	{
		/// <summary>
		/// Element whose screen rectangle is computed. Unlike the HitTest blocks, it is
		/// null-checked before use.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable cameraIn;
		public Variable cameraOut;
		/// <summary>
		/// Receives the boxed Rect returned by GetScreenRect.
		/// </summary>
		public Variable result;
		
		public GUIElementGetScreenRectDo()
		{
		}
		
		/// <summary>
		/// Unlike the HitTest blocks, this block uses Exit and Error and checks the element before
		/// calling into it.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null or non-GUIElement input yields "GUIElement Instance is NULL" via Error, and
			// neither result nor cameraOut is written.
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// cameraIn is cast as a reference type, so a null camera reaches GetScreenRect as
			// null, while a non-Camera value throws InvalidCastException.
			result.Value = instance.GetScreenRect(((UnityEngine.Camera)cameraIn.Value));
			// Forwarded only after the call succeeds.
			cameraOut.Value = cameraIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// GUIElement.GetScreenRect()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    /// 
    /// Output parameters:
    ///  - result (Rect)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetScreenRect", "UnityEngine/GUIElement", ParentName = "GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetScreenRect()

Input parameters:
 - GUIElement Instance (GUIElement)

Output parameters:
 - result (Rect)
")]
	public class GUIElementGetScreenRectDo1 : LogicBlock
	{
		/// <summary>
		/// Input element for the camera-less overload. It gets the same null handling as the camera
		/// variant.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable result;
		
		public GUIElementGetScreenRectDo1()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Calls the parameterless overload, so result is the only output written.
			result.Value = instance.GetScreenRect();

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponent()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - type (Type)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponent()

Input parameters:
 - GUIElement Instance (GUIElement)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete()]
	public class GUIElementGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Element on whose GameObject the component lookup runs.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public GUIElementGetComponentDo()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// typeIn must hold a System.Type. The component found is stored in result, which is
			// null when no matching component exists.
			result.Value = instance.GetComponent(((System.Type)typeIn.Value));
			// The type is echoed to typeOut after the lookup, so a downstream block can reuse it
			// without rewiring the input.
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponent()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - type (String)
    /// 
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponent()

Input parameters:
 - GUIElement Instance (GUIElement)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete()]
	public class GUIElementGetComponentDo1 : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable errorMessage;
		/// <summary>
		/// The type name as a string, not a System.Type as in the sibling block.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public GUIElementGetComponentDo1()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// String overload: it looks the component up by type name instead of by Type object.
			// typeIn is cast with (System.String), so a non-string value throws.
			result.Value = instance.GetComponent(((System.String)typeIn.Value));
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponentInChildren()

Input parameters:
 - GUIElement Instance (GUIElement)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete()]
	public class GUIElementGetComponentInChildrenDo : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable errorMessage;
		/// <summary>
		/// The Type to search for. It is cast with (System.Type) in In.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public GUIElementGetComponentInChildrenDo()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Searches the element's GameObject and its children for a component of the given
			// Type, and stores the first one found or null.
			result.Value = instance.GetComponentInChildren(((System.Type)tIn.Value));
			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component[])
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponentsInChildren()

Input parameters:
 - GUIElement Instance (GUIElement)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete()]
	public class GUIElementGetComponentsInChildrenDo : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Holds the whole Component[] array as a single value, not one entry per component.
		/// </summary>
		public Variable result;
		
		public GUIElementGetComponentsInChildrenDo()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Returns an array of every matching component in the element's GameObject and its
			// children.
			result.Value = instance.GetComponentsInChildren(((System.Type)tIn.Value));
			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///  - result (Component[])
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponentsInChildren()

Input parameters:
 - GUIElement Instance (GUIElement)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete()]
	public class GUIElementGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Boolean switch forwarded to GetComponentsInChildren. It must hold a bool, because null
		/// cannot be unboxed.
		/// </summary>
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;
		
		public GUIElementGetComponentsInChildrenDo1()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// includeInactiveIn is unboxed to Boolean. When it is true, the search also covers
			// inactive children.
			result.Value = instance.GetComponentsInChildren(((System.Type)tIn.Value),((System.Boolean)includeInactiveIn.Value));
			tOut.Value = tIn.Value;
			// Both inputs are forwarded unchanged, and only after the call returns.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.GetComponents()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - type (Type)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.GetComponents()

Input parameters:
 - GUIElement Instance (GUIElement)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete()]
	public class GUIElementGetComponentsDo : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		/// <summary>
		/// Receives the Component[] found on the element's own GameObject.
		/// </summary>
		public Variable result;
		
		public GUIElementGetComponentsDo()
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
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Collects matching components on the element's own GameObject only, unlike the
			// InChildren blocks.
			result.Value = instance.GetComponents(((System.Type)typeIn.Value));
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
		
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// GUIElement.CompareTag()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - tag (String)
    /// 
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.CompareTag()

Input parameters:
 - GUIElement Instance (GUIElement)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete()]
	public class GUIElementCompareTagDo : LogicBlock
	{
		/// <summary>
		/// Read with a direct cast in In, as in the HitTest blocks. A missing element therefore
		/// surfaces as an exception rather than through a trigger.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public GUIElementCompareTagDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE follow the comparison result, not success or failure.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The cast throws InvalidCastException for a value of another type. A null reference
			// fails at the CompareTag call.
			UnityEngine.GUIElement GUIElementIn_ = ((UnityEngine.GUIElement)GUIElementIn.Value);
			
			// tagIn is cast to string. The comparison result is stored boxed so the branch below
			// can read it back.
			result.Value = GUIElementIn_.CompareTag(((System.String)tagIn.Value));
			tagOut.Value = tagIn.Value;
			
			
			// Example: an element tagged "Player" with tagIn "Player" stores true and takes the
			// parameterless trigger, while any other tag stores false and fires FALSE.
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
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// - GUIElement.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - GUIElement Instance (GUIElement)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// This type was automatically generated.    
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
	[VisualLogicBlockDescription(@"GUIElement.SendMessageUpwards()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete()]
	public class GUIElementSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// Element whose GameObject sends the message up its parent chain.
		/// </summary>
		public Variable GUIElementIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// Must hold a SendMessageOptions value for the unboxing cast in In.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// On success it receives the element itself, because SendMessageUpwards returns nothing.
		/// </summary>
		public Variable result;
		
		public GUIElementSendMessageUpwardsDo()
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
			// A null or wrong-typed input routes to Error before any message is sent, so no
			// receiver is invoked.
			var instance = GUIElementIn.Value as UnityEngine.GUIElement;
			if (instance == null)
			{
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// optionsIn is unboxed to SendMessageOptions and methodNameIn is cast to string, while
			// valueIn is passed as-is. A failed cast throws before the message is sent.
			instance.SendMessageUpwards(((System.String)methodNameIn.Value),((System.Object)valueIn.Value),((UnityEngine.SendMessageOptions)optionsIn.Value));
			// The outputs are written after the send completes, so handlers running during the
			// send see their previous values.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
			// Fires only after every output, including result, has been written.
			ActivateTrigger();
		}
		
	}
}
