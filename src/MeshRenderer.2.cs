/*
 * Wraps single MeshRenderer members as visual logic blocks. Each class reads a renderer from its
 * MeshRendererIn variable, then reads or writes one property or calls one method on it, stores the
 * outcome in its output variables and fires a trigger. Every class registers the same two output
 * triggers, "Exit" and "Error", in OnInitializeDefaultData. Its entry method In takes the error
 * path, writing a message to errorMessage, when the input is not a live MeshRenderer. Get blocks
 * copy one property out, Set blocks assign one property and pass the same renderer on, and Do
 * blocks forward their arguments alongside the call's outcome. The classes share no state; each
 * touches only its own Variable fields and the renderer it is given.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region [MeshRenderer] audio Get
/// <summary>
/// Reads the renderer's audio property into audioOut. The VisualLogicBlock arguments give the block
/// name, the "UnityEngine/MeshRenderer" path and a ParentName group, and the other Get classes here
/// share that group. [Obsolete] makes the compiler warn wherever this class is referenced.
/// </summary>
[VisualLogicBlockDescription ("Return audio (AudioSource) property of MeshRenderer")]
[VisualLogicBlock("audio", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendereraudioGet : LogicBlock
{
	/// <summary>
	/// Input slot. In reads its Value and casts it with as, so anything that is not a MeshRenderer
	/// arrives as null and is treated exactly like a missing renderer.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	/// <summary>
	/// Receives Value.audio on success and is left untouched when the error branch runs.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable audioOut;
	/// <summary>
	/// Written only on the error branch. A successful run does not clear a message left here by an
	/// earlier failure.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	/// <summary>
	/// Registers the two named outputs. The "Error" literal passed to ActivateTrigger in In must
	/// match the name registered here. The success path calls the parameterless ActivateTrigger
	/// rather than naming "Exit".
	/// </summary>
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		// Value is typed as UnityEngine.MeshRenderer, so the comparisons below use Unity's
		// overloaded equality. A destroyed renderer therefore also compares equal to null and
		// takes the error branch.
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		// With valueRequired fixed at true, the test reduces to Value == null. A null input gives
		// false != true, which is true, so the error branch runs. A renderer gives true != true,
		// which is false. The else-if is the exact complement, so exactly one branch runs on every
		// call.
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			// Reached only with a renderer in hand. Whatever the property returns, including null,
			// is stored without a further check, and the success trigger still fires.
			audioOut.Value = Value.audio;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] guiText Get
/// <summary>
/// Same check-then-read shape as the audio block; only the property read and the output field
/// guitextOut differ.
/// </summary>
[VisualLogicBlockDescription ("Return guiText (GUIText) property of MeshRenderer")]
[VisualLogicBlock("guiText", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendererguiTextGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable guitextOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			// A null guiText is still stored and leaves through the success trigger, not through
			// Error.
			guitextOut.Value = Value.guiText;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] networkView Get
/// <summary>
/// Copies networkView into networkviewOut using the same null test as the other Get blocks.
/// </summary>
[VisualLogicBlockDescription ("Return networkView (NetworkView) property of MeshRenderer")]
[VisualLogicBlock("networkView", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRenderernetworkViewGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable networkviewOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			networkviewOut.Value = Value.networkView;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] guiTexture Get
/// <summary>
/// Copies guiTexture into guitextureOut. Only a missing or destroyed renderer reaches the Error
/// output.
/// </summary>
[VisualLogicBlockDescription ("Return guiTexture (GUITexture) property of MeshRenderer")]
[ VisualLogicBlock("guiTexture", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendererguiTextureGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable guitextureOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			guitextureOut.Value = Value.guiTexture;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] collider Get
/// <summary>
/// Copies collider into colliderOut. A renderer with no collider attached still succeeds, so
/// downstream blocks must test colliderOut itself instead of relying on the Error output.
/// </summary>
[VisualLogicBlockDescription ("Return collider (Collider) property of MeshRenderer")]
[VisualLogicBlock("collider", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRenderercolliderGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable colliderOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			colliderOut.Value = Value.collider;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] hingeJoint Get
/// <summary>
/// Copies hingeJoint into hingejointOut. A null joint is not treated as an error.
/// </summary>
[VisualLogicBlockDescription ("Return hingeJoint (HingeJoint) property of MeshRenderer")]
[VisualLogicBlock("hingeJoint", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendererhingeJointGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable hingejointOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			hingejointOut.Value = Value.hingeJoint;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] particleEmitter Get
/// <summary>
/// Copies particleEmitter into particleemitterOut using the same complementary branch pair as the
/// blocks above.
/// </summary>
[VisualLogicBlockDescription ("Return particleEmitter (ParticleEmitter) property of MeshRenderer")]
[VisualLogicBlock("particleEmitter", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendererparticleEmitterGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			particleemitterOut.Value = Value.particleEmitter;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] particleSystem Get
/// <summary>
/// Unlike its neighbours, this class carries no [Obsolete] attribute, so referencing it raises no
/// compiler warning.
/// </summary>
[VisualLogicBlockDescription ("Return particleSystem (ParticleSystem) property of MeshRenderer")]
[ VisualLogicBlock("particleSystem", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
public class MeshRendererparticleSystemGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			particlesystemOut.Value = Value.particleSystem;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] gameObject Get
/// <summary>
/// Copies the owning gameObject into gameobjectOut. The renderer itself is not written to any
/// output.
/// </summary>
[VisualLogicBlockDescription ("Return gameObject (GameObject) property of MeshRenderer")]
[ VisualLogicBlock("gameObject", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRenderergameObjectGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			gameobjectOut.Value = Value.gameObject;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] tag Get
/// <summary>
/// Copies the tag string into tagOut. Its Set counterpart follows and shares the same input and
/// error fields.
/// </summary>
[VisualLogicBlockDescription ("Return tag (String) property of MeshRenderer")]
[VisualLogicBlock("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRenderertagGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable tagOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			tagOut.Value = Value.tag;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] tag Set
/// <summary>
/// Assigns the tag property, then hands the same renderer on through MeshRendererOut. It sits in
/// the "[Inherited] MeshRenderer Set" group rather than the Get group.
/// </summary>
[VisualLogicBlockDescription ("Sets tag (String) property of MeshRenderer")]
[VisualLogicBlock("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
[Obsolete]
public class MeshRenderertagSet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	/// <summary>
	/// New tag value. In casts it to string before assigning it.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable tagIn;
	/// <summary>
	/// Written only on success, after the tag has been assigned.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable MeshRendererOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			// The explicit string cast throws InvalidCastException for any non-string value, while
			// null passes through to the setter. Unity also rejects tags not defined in the
			// project. Either exception stops In before MeshRendererOut is written and before any
			// trigger fires.
			Value.tag = (System.String) tagIn.Value;
			// Passes on the same renderer instance, now carrying the new tag, so blocks wired
			// after this one see the change.
			MeshRendererOut.Value = Value;
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] name Get
/// <summary>
/// Copies the object name into nameOut.
/// </summary>
[VisualLogicBlockDescription ("Return name (String) property of MeshRenderer")]
[VisualLogicBlock("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRenderernameGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable nameOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			nameOut.Value = Value.name;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] name Set
/// <summary>
/// Assigns the name property and forwards the renderer, mirroring the tag Set block.
/// </summary>
[VisualLogicBlockDescription ("Sets name (String) property of MeshRenderer")]
[VisualLogicBlock("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
[Obsolete]
public class MeshRenderernameSet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable nameIn;
	public Obvobex.Elrivik.Runtime.Variable MeshRendererOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			// The string cast accepts null and throws for other types. The assignment runs before
			// the output is set, so a failed cast leaves MeshRendererOut unchanged.
			Value.name = (System.String) nameIn.Value;
			MeshRendererOut.Value = Value;
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] hideFlags Get
/// <summary>
/// Stores the HideFlags value in hideflagsOut.
/// </summary>
[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of MeshRenderer")]
[ VisualLogicBlock("hideFlags", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
[Obsolete]
public class MeshRendererhideFlagsGet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			hideflagsOut.Value = Value.hideFlags;	
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] hideFlags Set
/// <summary>
/// Assigns hideFlags and forwards the renderer in MeshRendererOut.
/// </summary>
[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of MeshRenderer")]
[VisualLogicBlock("hideFlags", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
[Obsolete]
public class MeshRendererhideFlagsSet : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
	public Obvobex.Elrivik.Runtime.Variable MeshRendererOut;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		const bool valueRequired = true;
		if ((Value != null) != valueRequired)
		{
			errorMessage.Value = "MeshRenderer is NULL";
			ActivateTrigger("Error");
		}
		else if ((Value != null) == valueRequired)
		{
			// This cast unboxes the stored value. A null value throws NullReferenceException, and
			// a boxed value of an unrelated type throws InvalidCastException, both before
			// MeshRendererOut is written.
			Value.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
			MeshRendererOut.Value = Value;
			ActivateTrigger ();
		}
	}
}
#endregion
#region [MeshRenderer] SetPropertyBlock Do
/// <summary>
/// The Do blocks test for null directly and return early after firing Error, instead of using the
/// valueRequired pair. Their message reads "MeshRenderer Instance is NULL". This class has no
/// [Obsolete] attribute.
/// </summary>
[VisualLogicBlockDescription ( "MeshRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
[VisualLogicBlock("SetPropertyBlock", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
public class MeshRendererSetPropertyBlockDo : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	/// <summary>
	/// Argument handed to SetPropertyBlock. After the call, the same reference is copied to
	/// propertiesOut.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable propertiesIn;
	public Obvobex.Elrivik.Runtime.Variable propertiesOut;
	/// <summary>
	/// Receives the renderer itself, because SetPropertyBlock returns nothing.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable result;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		// The early return keeps the call and the outputs below from running on the error path.
		if (Value == null)
		{
			errorMessage.Value = "MeshRenderer Instance is NULL";
			ActivateTrigger ("Error");
			return;
		}
		
		// The cast lets null through to SetPropertyBlock. A value of another type throws here,
		// leaving propertiesOut and result untouched and firing no trigger.
		Value.SetPropertyBlock((UnityEngine.MaterialPropertyBlock) propertiesIn.Value);
		// Forwards the caller's own reference rather than a copy, so later changes to that block
		// are visible through both variables.
		propertiesOut.Value = propertiesIn.Value;
		result.Value = Value;
		ActivateTrigger ();
	}
}
#endregion
#region [MeshRenderer] Render Do
/// <summary>
/// Calls Render with a material index and echoes that index back in materialOut. This class has no
/// [Obsolete] attribute.
/// </summary>
[VisualLogicBlockDescription ("MeshRenderer.Render()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
[VisualLogicBlock("Render", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
public class MeshRendererRenderDo : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	public Obvobex.Elrivik.Runtime.Variable materialIn;
	public Obvobex.Elrivik.Runtime.Variable materialOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		if (Value == null)
		{
			errorMessage.Value = "MeshRenderer Instance is NULL";
			ActivateTrigger ("Error");
			return;
		}
		
		// Unboxing to Int32 requires a boxed int. For example, a boxed 2L throws
		// InvalidCastException even though the number fits, and null throws
		// NullReferenceException, both before any output is set.
		Value.Render((System.Int32) materialIn.Value);
		materialOut.Value = materialIn.Value;
		// As in SetPropertyBlock, result holds the renderer, not a return value.
		result.Value = Value;
		ActivateTrigger ();
	}
}
#endregion
#region [MeshRenderer] GetComponent Do
/// <summary>
/// Looks up a component by System.Type and echoes the type back in typeOut.
/// </summary>
[VisualLogicBlockDescription ( "MeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete]
public class MeshRendererGetComponentDo : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	public Obvobex.Elrivik.Runtime.Variable typeIn;
	public Obvobex.Elrivik.Runtime.Variable typeOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		if (Value == null)
		{
			errorMessage.Value = "MeshRenderer Instance is NULL";
			ActivateTrigger ("Error");
			return;
		}
		
		// GetComponent returns null when no matching component is attached. That null goes into
		// result, and the success trigger still fires.
		result.Value = Value.GetComponent((System.Type) typeIn.Value);
		typeOut.Value = typeIn.Value;
		ActivateTrigger ();
	}
}
#endregion
#region [MeshRenderer] GetComponent Do
/// <summary>
/// String overload of the block above. Both classes register the same block name and path and
/// differ only in the parameter type named in the description, String here and Type above.
/// </summary>
[VisualLogicBlockDescription ( "MeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete]
public class MeshRendererGetComponentDo1 : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	public Obvobex.Elrivik.Runtime.Variable typeIn;
	public Obvobex.Elrivik.Runtime.Variable typeOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		if (Value == null)
		{
			errorMessage.Value = "MeshRenderer Instance is NULL";
			ActivateTrigger ("Error");
			return;
		}
		
		// The string cast accepts null and throws for non-strings. A name that matches no attached
		// component yields null in result, which is not routed to Error.
		result.Value = Value.GetComponent((System.String) typeIn.Value);
		typeOut.Value = typeIn.Value;
		ActivateTrigger ();
	}
}
#endregion
#region [MeshRenderer] GetComponentInChildren Do
/// <summary>
/// Looks up a component of type t on the renderer's GameObject or its children, and echoes t back
/// in tOut.
/// </summary>
[VisualLogicBlockDescription ( "MeshRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete]
public class MeshRendererGetComponentInChildrenDo : LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable MeshRendererIn;
	public Obvobex.Elrivik.Runtime.Variable errorMessage;
	public Obvobex.Elrivik.Runtime.Variable tIn;
	public Obvobex.Elrivik.Runtime.Variable tOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In ()
	{
		UnityEngine.MeshRenderer Value = MeshRendererIn.Value as UnityEngine.MeshRenderer;
		if (Value == null)
		{
			errorMessage.Value = "MeshRenderer Instance is NULL";
			ActivateTrigger ("Error");
			return;
		}
		
		// As with GetComponent, finding nothing stores null in result and leaves through the
		// success trigger.
		result.Value = Value.GetComponentInChildren((System.Type) tIn.Value);
		// tOut is written after result, so an exception from the cast or the lookup leaves both
		// outputs unset.
		tOut.Value = tIn.Value;
		ActivateTrigger ();
	}
}
#endregion
}
