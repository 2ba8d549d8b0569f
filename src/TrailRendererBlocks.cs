/*
 * Wraps single TrailRenderer properties and methods as visual logic blocks, one class per property
 * read, property write or method call. Each block works the same way. OnInitializeDefaultData
 * registers an Exit and an Error output trigger. The In entry method reads the TrailRenderer from
 * TrailRendererIn and checks it. If the check fails, it writes errorMessage and fires Error.
 * Otherwise it does its one operation, fills its outputs and calls the parameterless
 * ActivateTrigger. Get blocks copy a property to an output, Set blocks assign an input to a
 * property and pass the instance on, and Do blocks call a method and echo their argument back out.
 * No state is shared between blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{

/// <summary>
/// Reads guiText from the incoming TrailRenderer into guitextOut. The attribute arguments hold this
/// block's description, its source member name, its category and its parent group.
/// </summary>
[VisualLogicBlockDescription("Return guiText (GUIText) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "guiText", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRendererguiTextGet : LogicBlock
{

    /// <summary>
    /// Must hold a TrailRenderer for the operation to run; null, any other type and a destroyed
    /// object all send In down the Error path.
    /// </summary>
    public Variable TrailRendererIn;

    /// <summary>
    /// Written only on the success path, so after an error it keeps whatever value it held before.
    /// </summary>
    public Variable guitextOut;
	/// <summary>
	/// Set only when the input check fails; successful runs leave it untouched, so a message from
	/// an earlier failure can remain.
	/// </summary>
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        // Registers both trigger names that In can lead to; Error is activated by name below,
        // while success uses the parameterless ActivateTrigger call.
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
            var notNULLConstant = true;
            // The as cast yields null for a missing value and for a value of another type. The
            // comparison uses UnityEngine.Object equality, so a destroyed TrailRenderer also
            // counts as null here.
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		// When isNotNULL is false this branch runs. Otherwise the else-if compares true with true
		// and holds, so exactly one of the two branches runs on each call.
		if (!isNotNULL) 
		{
			// The message is stored before the trigger fires, so it is already set when Error is
			// activated.
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                // The direct cast is reached only after the check above succeeded, so it cannot
                // fail on type.
                guitextOut.Value = ((TrailRenderer)TrailRendererIn.Value).guiText;

                // Called only after the output is written, so anything wired to the success path
                // sees the new value.
                ActivateTrigger();
            }
    }
}
/// <summary>
/// Same flow as the guiText block, reading networkView into networkviewOut.
/// </summary>
[VisualLogicBlockDescription("Return networkView (NetworkView) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "networkView", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRenderernetworkViewGet : LogicBlock
{

    public Variable TrailRendererIn;

    public Variable networkviewOut;
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                networkviewOut.Value = ((TrailRenderer)TrailRendererIn.Value).networkView;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads guiTexture into guitextureOut, with the same null check and trigger order as the blocks
/// above.
/// </summary>
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "guiTexture", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRendererguiTextureGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                guitextureOut.Value = ((TrailRenderer)TrailRendererIn.Value).guiTexture;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads collider into colliderOut; the null check and triggers match the guiText block.
/// </summary>
[VisualLogicBlockDescription("Return collider (Collider) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "collider", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRenderercolliderGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                colliderOut.Value = ((TrailRenderer)TrailRendererIn.Value).collider;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads hingeJoint into hingejointOut, following the shared check-then-write-then-trigger order.
/// </summary>
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "hingeJoint", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRendererhingeJointGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                hingejointOut.Value = ((TrailRenderer)TrailRendererIn.Value).hingeJoint;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads particleEmitter into particleemitterOut in the same way as the other Get blocks.
/// </summary>
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "particleEmitter", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRendererparticleEmitterGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                particleemitterOut.Value = ((TrailRenderer)TrailRendererIn.Value).particleEmitter;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Unlike its neighbours, this class has no System.Obsolete attribute; otherwise it reads
/// particleSystem into particlesystemOut the same way.
/// </summary>
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "particleSystem", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRendererparticleSystemGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                particlesystemOut.Value = ((TrailRenderer)TrailRendererIn.Value).particleSystem;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Outputs the GameObject that the TrailRenderer is attached to.
/// </summary>
[VisualLogicBlockDescription("Return gameObject (GameObject) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "gameObject", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRenderergameObjectGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                // The result is the owning GameObject, which later blocks can use to reach sibling
                // components.
                gameobjectOut.Value = ((TrailRenderer)TrailRendererIn.Value).gameObject;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads the tag string into tagOut. A component shares its GameObject's tag, so this is the
/// GameObject's tag.
/// </summary>
[VisualLogicBlockDescription("Return tag (String) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "tag", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRenderertagGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                tagOut.Value = ((TrailRenderer)TrailRendererIn.Value).tag;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Writes tagIn into the renderer's tag, then forwards the instance through TrailRendererOut so
/// later blocks can keep working on it. Because the tag belongs to the GameObject, the whole
/// GameObject is retagged.
/// </summary>
[VisualLogicBlockDescription("Sets tag (String) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "tag", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
[System.Obsolete]
public class TrailRenderertagSet : LogicBlock
{

    public Variable TrailRendererIn;
    /// <summary>
    /// Cast to String when the block runs.
    /// </summary>
    public Variable tagIn;
	
    /// <summary>
    /// Filled from TrailRendererIn only after the write has succeeded.
    /// </summary>
    public Variable TrailRendererOut;
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                ((TrailRenderer)TrailRendererIn.Value).tag = (String)tagIn.Value;
                // Reached only after the tag setter returns. If the cast or the setter throws, as
                // Unity does for a tag not defined in the project, neither this output nor any
                // trigger is reached.
                TrailRendererOut.Value = TrailRendererIn.Value;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Reads name into nameOut; for a component this is the name of its GameObject.
/// </summary>
[VisualLogicBlockDescription("Return name (String) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "name", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRenderernameGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                // Written only after the null check passes, like every other Get output in this
                // file.
                nameOut.Value = ((TrailRenderer)TrailRendererIn.Value).name;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Assigns nameIn to the renderer's name, which renames its GameObject, then forwards the instance
/// through TrailRendererOut.
/// </summary>
[VisualLogicBlockDescription("Sets name (String) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "name", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
[System.Obsolete]
public class TrailRenderernameSet : LogicBlock
{

    public Variable TrailRendererIn;
    /// <summary>
    /// Cast to String when the block runs; a null string reaches the setter unchanged.
    /// </summary>
    public Variable nameIn;
	
    public Variable TrailRendererOut;
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                ((TrailRenderer)TrailRendererIn.Value).name = (String)nameIn.Value;
                // Set only after the name assignment returns, so a throwing cast leaves it and
                // both triggers untouched.
                TrailRendererOut.Value = TrailRendererIn.Value;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Copies the renderer's hideFlags enum value into hideflagsOut.
/// </summary>
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "hideFlags", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
[System.Obsolete]
public class TrailRendererhideFlagsGet : LogicBlock
{

    public Variable TrailRendererIn;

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
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                // The flags are read from this component only, not from its GameObject.
                hideflagsOut.Value = ((TrailRenderer)TrailRendererIn.Value).hideFlags;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Assigns hideFlagsIn to the renderer's hideFlags, then forwards the instance so later Set blocks
/// can be chained.
/// </summary>
[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TrailRenderer")]
[VisualLogicBlock(GeneratedFrom = "hideFlags", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
[System.Obsolete]
public class TrailRendererhideFlagsSet : LogicBlock
{

    public Variable TrailRendererIn;
    /// <summary>
    /// Cast to the HideFlags enum when the block runs; an exception from that cast stops In before
    /// any output or trigger.
    /// </summary>
    public Variable hideFlagsIn;
	
    public Variable TrailRendererOut;
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
            var notNULLConstant = true;
            var isNotNULL = (TrailRendererIn.Value as TrailRenderer) != null;
            
		if (!isNotNULL) 
		{
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
		} 
            else if (isNotNULL == notNULLConstant)
            {
                ((TrailRenderer)TrailRendererIn.Value).hideFlags = (HideFlags)hideFlagsIn.Value;
                // Written after the assignment so the forwarded instance already carries the new
                // flags.
                TrailRendererOut.Value = TrailRendererIn.Value;

                ActivateTrigger();
            }
    }
}
/// <summary>
/// Calls SetPropertyBlock with propertiesIn. It then echoes the argument to propertiesOut and puts
/// the instance itself into result, because the method returns nothing.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
[VisualLogicBlock(GeneratedFrom = "SetPropertyBlock", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
public class TrailRendererSetPropertyBlockDo : LogicBlock
{

    public Variable TrailRendererIn;
    
	
	public Variable errorMessage;
	public Variable propertiesIn;
	
    public Variable propertiesOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
		// Uses an early return instead of the if/else form of the Get and Set blocks. The same
		// as-cast rule sends null, wrongly typed and destroyed inputs to Error.
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			// The Do blocks use a different message text from the Get and Set blocks.
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The call comes before any output is written, so a call that throws leaves propertiesOut
		// and result unchanged and fires no trigger.
		instance.SetPropertyBlock((MaterialPropertyBlock )propertiesIn.Value);
		
		// Receives the value that was passed in, not one read back from the renderer.
		propertiesOut.Value = propertiesIn.Value;
		// Holds the TrailRenderer so a chain can continue from the instance.
		result.Value = instance;
		
		ActivateTrigger();
    }
}
/// <summary>
/// Calls Render with the integer from materialIn. It has no return value, so result holds the
/// instance and materialOut echoes the argument.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.Render()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
[VisualLogicBlock(GeneratedFrom = "Render", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
public class TrailRendererRenderDo : LogicBlock
{

    public Variable TrailRendererIn;
    
	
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
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// materialIn must hold a value that casts to Int32; the number is passed through
		// unchanged.
		instance.Render((Int32)materialIn.Value);
		
		materialOut.Value = materialIn.Value;
		result.Value = instance;
		
		ActivateTrigger();
    }
}
/// <summary>
/// Looks up a component by Type on the TrailRenderer's GameObject and stores it in result, echoing
/// the Type to typeOut.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlock(GeneratedFrom = "GetComponent", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
[System.Obsolete]
public class TrailRendererGetComponentDo : LogicBlock
{

    public Variable TrailRendererIn;
    
	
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
		// Only this instance is checked; typeIn itself gets no check before the call.
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// If no component of that type exists, Unity returns null, and result receives it while
		// the success trigger still fires.
		result.Value = instance.GetComponent((Type )typeIn.Value);
		
		// Echoed after the lookup, so it is written only when the lookup returned.
		typeOut.Value = typeIn.Value;
		
		ActivateTrigger();
    }
}
/// <summary>
/// Shares its source member with the previous class but names the component type with a string
/// instead of a Type object.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[VisualLogicBlock(GeneratedFrom = "GetComponent", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
[System.Obsolete]
public class TrailRendererGetComponentDo1 : LogicBlock
{

    public Variable TrailRendererIn;
    
	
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
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// A name that matches no attached component gives a null result, still followed by the
		// success trigger.
		result.Value = instance.GetComponent((String )typeIn.Value);
		
		typeOut.Value = typeIn.Value;
		
		ActivateTrigger();
    }
}
/// <summary>
/// Searches the TrailRenderer's GameObject and then its children for the first component of type
/// tIn.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlock(GeneratedFrom = "GetComponentInChildren", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
[System.Obsolete]
public class TrailRendererGetComponentInChildrenDo : LogicBlock
{

    public Variable TrailRendererIn;
    
	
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
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// This overload skips inactive children. A miss puts null in result and still activates
		// the success trigger.
		result.Value = instance.GetComponentInChildren((Type )tIn.Value);
		
		tOut.Value = tIn.Value;
		
		ActivateTrigger();
    }
}
/// <summary>
/// Collects every component of type tIn on the GameObject and its children into a Component array
/// stored in result.
/// </summary>
[VisualLogicBlockDescription("TrailRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
[VisualLogicBlock(GeneratedFrom = "GetComponentsInChildren", Category = "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
[System.Obsolete]
public class TrailRendererGetComponentsInChildrenDo : LogicBlock
{

    public Variable TrailRendererIn;
    
	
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
		var instance = TrailRendererIn.Value as TrailRenderer;
		if (instance == null)
		{		
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// With no matches, the array is empty rather than null. Inactive children are left out by
		// this overload.
		result.Value = instance.GetComponentsInChildren((Type )tIn.Value);
		
		tOut.Value = tIn.Value;
		
		// Fires only after both result and tOut are set.
		ActivateTrigger();
    }
}
}
