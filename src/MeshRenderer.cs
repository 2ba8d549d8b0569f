/*
 * Exposes properties of a Unity MeshRenderer as visual logic blocks, with one class per property
 * and direction, each filed under the UnityEngine/MeshRenderer category in a Get or Set parent
 * group. Every block takes the same path: its In entry trigger reads MeshRendererIn and tries to
 * convert it to a MeshRenderer. On failure it writes a message and fires Error; on success it
 * reads or writes the property and then calls ActivateTrigger without a name. Get blocks copy the
 * property into their own output variable. Set blocks cast their input variable to the property
 * type, assign it, and forward the same renderer through MeshRendererOut so more blocks can act on
 * it. The classes add only Variable fields and share nothing with each other.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Reading sharedMaterials gives the material assets the renderer refers to without creating
/// per-renderer instances, so edits to those materials show on every renderer that shares them.
/// </summary>
[VisualLogicBlock("sharedMaterials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of MeshRenderer")]
public class MeshRenderersharedMaterialsGet : LogicBlock
{
	/// <summary>
	/// Input slot for the renderer. A value that is null, is not a MeshRenderer, or is a destroyed
	/// MeshRenderer sends the block down the Error path.
	/// </summary>
	public Variable MeshRendererIn;
	public Variable sharedmaterialsOut;
	/// <summary>
	/// Written only on the failure path and never cleared on success, so after a good run it can
	/// still hold the message from an earlier failed one.
	/// </summary>
	public Variable errorMessage;
	
	/// <summary>
	/// Registers both triggers this block can fire. In names Error explicitly, while the success
	/// path calls ActivateTrigger with no name.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		// The as operator yields null instead of throwing when the input holds some other type, so
		// a wrongly typed connection is reported through Error rather than an exception.
		var component = MeshRendererIn.Value as MeshRenderer;
		// UnityEngine.Object overloads ==, so a renderer whose object has already been destroyed
		// also counts as null here and takes the Error branch.
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			sharedmaterialsOut.Value = component.sharedMaterials;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// This is the setter counterpart. It replaces which material assets the renderer draws with and
/// leaves the assets themselves unchanged.
/// </summary>
[VisualLogicBlock("sharedMaterials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of MeshRenderer")]
public class MeshRenderersharedMaterialsSet : LogicBlock
{
	public Variable MeshRendererIn;
	/// <summary>
	/// Must hold a Material[]. Nothing checks its type before the cast in In.
	/// </summary>
	public Variable sharedMaterialsIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		// Set blocks register the same two triggers as Get blocks, so a graph can wire Exit and
		// Error in the same way for either kind.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// The cast is not guarded. Any other type raises an exception instead of firing Error,
			// while a null input passes the reference cast and is handed to the property as is.
			component.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
			// The renderer is forwarded unchanged after the write, so the next block, for example
			// another Set block, can keep working on the same object.
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Unlike sharedMaterials, reading materials makes Unity give this renderer its own instances of
/// its materials. Edits to the returned materials therefore affect only this renderer.
/// </summary>
[VisualLogicBlock("materials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return materials (Material[]) property of MeshRenderer")]
public class MeshRenderermaterialsGet : LogicBlock
{
	public Variable MeshRendererIn;
	/// <summary>
	/// Receives the per-renderer material instances, not the shared assets.
	/// </summary>
	public Variable materialsOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			materialsOut.Value = component.materials;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Assigns the materials array taken directly from materialsIn. No renderer other than the input
/// one is touched.
/// </summary>
[VisualLogicBlock("materials", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets materials (Material[]) property of MeshRenderer")]
public class MeshRenderermaterialsSet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable materialsIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// This cast is unguarded like the sharedMaterials one. An object[] fails here even if
			// every element is a Material, because the array's own runtime type is object[], not
			// Material[].
			component.materials = (UnityEngine.Material[])materialsIn.Value;
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Bounds is a struct, so the output holds a snapshot of the box at the moment In runs. Later
/// movement of the renderer does not update it. There is only a Get block for this property.
/// </summary>
[VisualLogicBlock("bounds", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return bounds (Bounds) property of MeshRenderer")]
public class MeshRendererboundsGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable boundsOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			boundsOut.Value = component.bounds;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the renderer's lightmap index as an Int32 and stores it as it is, without any range check.
/// </summary>
[VisualLogicBlock("lightmapIndex", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of MeshRenderer")]
public class MeshRendererlightmapIndexGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightmapindexOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			lightmapindexOut.Value = component.lightmapIndex;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Writes the lightmap index. The block passes the number through without checking it against any
/// range.
/// </summary>
[VisualLogicBlock("lightmapIndex", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of MeshRenderer")]
public class MeshRendererlightmapIndexSet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightmapIndexIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// The block does not check this cast. An input that cannot become an Int32, such as
			// null, throws here instead of reaching the Error trigger.
			component.lightmapIndex = (System.Int32)lightmapIndexIn.Value;
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the Vector4 lightmapTilingOffset. Being a struct, the stored value is a copy and does not
/// follow later changes on the renderer.
/// </summary>
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of MeshRenderer")]
public class MeshRendererlightmapTilingOffsetGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightmaptilingoffsetOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			lightmaptilingoffsetOut.Value = component.lightmapTilingOffset;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Writes lightmapTilingOffset from a Vector4 input.
/// </summary>
[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of MeshRenderer")]
public class MeshRendererlightmapTilingOffsetSet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightmapTilingOffsetIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// Vector4 is a value type, so the renderer gets a copy. Changing the input variable
			// later does not reach the renderer until this block runs again.
			component.lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// There is only a Get block for isVisible. The output reflects the value at the moment In runs and
/// is not kept current afterwards.
/// </summary>
[VisualLogicBlock("isVisible", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return isVisible (Boolean) property of MeshRenderer")]
public class MeshRendererisVisibleGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable isvisibleOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			isvisibleOut.Value = component.isVisible;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the Boolean useLightProbes flag as it is.
/// </summary>
[VisualLogicBlock("useLightProbes", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of MeshRenderer")]
public class MeshRendereruseLightProbesGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable uselightprobesOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			uselightprobesOut.Value = component.useLightProbes;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Writes the useLightProbes flag.
/// </summary>
[VisualLogicBlock("useLightProbes", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of MeshRenderer")]
public class MeshRendereruseLightProbesSet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable useLightProbesIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// A null input or a value that is not a Boolean throws on this cast rather than firing
			// Error.
			component.useLightProbes = (System.Boolean)useLightProbesIn.Value;
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Only the renderer is checked. If the renderer has no anchor assigned, the property returns null,
/// which is still stored and still leads to the success trigger.
/// </summary>
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of MeshRenderer")]
public class MeshRendererlightProbeAnchorGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightprobeanchorOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			lightprobeanchorOut.Value = component.lightProbeAnchor;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Writes lightProbeAnchor, then forwards the renderer like the other setters.
/// </summary>
[VisualLogicBlock("lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of MeshRenderer")]
public class MeshRendererlightProbeAnchorSet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightProbeAnchorIn;
	public Variable MeshRendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// A null input passes the reference cast and is assigned as null. A value that is not
			// a Transform throws.
			component.lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
			MeshRendererOut.Value = component;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Marked Obsolete, so code that refers to this class directly gets a warning at build time. The
/// block itself runs exactly like the others.
/// </summary>
[Obsolete]
[VisualLogicBlock("transform", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return transform (Transform) property of MeshRenderer")]
public class MeshRenderertransformGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable transformOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// Stores whatever the transform property returns; no check is made on the result.
			transformOut.Value = component.transform;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// The rigidbody getter is checked like the others: the input renderer is validated, but the value
/// it yields is not.
/// </summary>
[Obsolete]
[VisualLogicBlock("rigidbody", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshRenderer")]
public class MeshRendererrigidbodyGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable rigidbodyOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// A null result is stored as it is, and the success trigger still fires, so the Error
			// path covers only a missing renderer.
			rigidbodyOut.Value = component.rigidbody;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Marked Obsolete like the other component shortcut getters, yet its In behaves identically.
/// </summary>
[VisualLogicBlock("camera", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[Obsolete]
[VisualLogicBlockDescription("Return camera (Camera) property of MeshRenderer")]
public class MeshRenderercameraGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable cameraOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// Whatever camera reference the property yields, null included, goes straight to
			// cameraOut.
			cameraOut.Value = component.camera;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the light property of the renderer and passes it to lightOut without any check on the
/// result.
/// </summary>
[Obsolete]
[VisualLogicBlock("light", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return light (Light) property of MeshRenderer")]
public class MeshRendererlightGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable lightOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// A missing component shows up only as a null output, not as an Error trigger.
			lightOut.Value = component.light;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the animation property. It is marked Obsolete, with attribute order that does not affect
/// how it runs.
/// </summary>
[VisualLogicBlock("animation", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return animation (Animation) property of MeshRenderer")]
[Obsolete]
public class MeshRendereranimationGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable animationOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// The result is stored as it is; callers must check animationOut themselves before
			// using it.
			animationOut.Value = component.animation;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the constantForce property. Only the renderer input decides between the two triggers.
/// </summary>
[VisualLogicBlock("constantForce", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshRenderer")]
[Obsolete]
public class MeshRendererconstantForceGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable constantforceOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// No null check is made on the property result, so constantforceOut can be null after
			// a successful run.
			constantforceOut.Value = component.constantForce;
			ActivateTrigger();
		}
	}
}

/// <summary>
/// Reads the renderer property of the MeshRenderer itself, passing the result out unchecked like
/// the other shortcut getters.
/// </summary>
[Obsolete]
[VisualLogicBlock("renderer", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
[VisualLogicBlockDescription("Return renderer (Renderer) property of MeshRenderer")]
public class MeshRendererrendererGet : LogicBlock
{
	public Variable MeshRendererIn;
	public Variable rendererOut;
	public Variable errorMessage;
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		const bool condition = true;
		var component = MeshRendererIn.Value as MeshRenderer;
		if( component == null)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if( condition == (component != null) )
		{
			// The value returned is stored directly in rendererOut, and the parameterless trigger
			// then fires as in every other success path.
			rendererOut.Value = component.renderer;
			ActivateTrigger();
		}
	}
}
}
