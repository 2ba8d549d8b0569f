/*
 * Wraps single CharacterJoint member calls, plus one Collider property read, as visual logic
 * blocks that a graph runtime starts through their In entry triggers. Each block reads its target
 * and arguments from public Variable fields and casts them to the Unity parameter types. It then
 * makes one Unity call, stores the outcome in result or a named output, and copies each input into
 * its matching Out variable. OnInitializeDefaultData declares the output triggers a block offers,
 * and In picks one of them to continue the graph. Most blocks route a missing target to an Error
 * trigger with a message, while the CompareTag block has no such route and branches on the tag
 * test instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Exposes Component.GetComponents(Type) on a joint, which returns all components of that type on
/// the joint's game object; for example, typeIn set to the Rigidbody type on an object with one
/// Rigidbody yields an array of length one.
/// </summary>
[VisualLogicBlock("GetComponents","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.GetComponents()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[Obsolete]
public class  CharacterJointGetComponentsDo : LogicBlock 	{
    		/// <summary>
    		/// Holds the joint the block acts on; In accepts only a value that is a CharacterJoint
    		/// and treats anything else as missing.
    		/// </summary>
    		public Variable CharacterJointIn ;
		/// <summary>
		/// errorMessage is written only on the Error path, typeIn feeds the lookup, typeOut mirrors
		/// it, and result receives the Component array.
		/// </summary>
		public Variable  errorMessage ; 		public Variable  typeIn ; 		public Variable  typeOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 // Exit and Error are the outputs the graph can wire; In activates Error by name and takes
		 // the success path through the parameterless trigger call.
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		// The as cast turns a missing or wrongly typed value into null, and Unity's overloaded ==
		// also reports a destroyed joint as null, so all three cases take the Error path instead
		// of throwing.
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			// On this path result and typeOut are not touched, so they keep whatever values they
			// held before.
			ActivateTrigger("Error");
		}
		else 
		{
		// The Type cast does not convert anything; a stored value that is not a System.Type throws
		// InvalidCastException here, before any output is written.
		var output = instance.GetComponents((System . Type)typeIn.Value);
		this.result.Value = output;
		// Written only after GetComponents returns, so if the lookup throws, typeOut keeps its
		// earlier value.
		typeOut.Value = typeIn.Value; 
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Exposes Component.CompareTag on a joint and splits the graph on its answer instead of on an Exit
/// and Error pair.
/// </summary>
[VisualLogicBlock("CompareTag","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.CompareTag()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[Obsolete]
public class  CharacterJointCompareTagDo : LogicBlock 	{
    		public Variable CharacterJointIn ;
		/// <summary>
		/// result holds the boolean from CompareTag, and tagOut mirrors tagIn after the comparison.
		/// </summary>
		public Variable  errorMessage ; public Variable  tagIn ; 		public Variable  tagOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 // Only TRUE and FALSE are declared and no Error output exists, so this block has no route
		 // for a bad instance.
		 RegisterOutputTrigger("TRUE");
		 RegisterOutputTrigger("FALSE");
	}
    
    [EntryTrigger]
    public void In()
	{
		// A direct cast rather than as: a value of another type throws InvalidCastException here,
		// and a null value reaches CompareTag and throws NullReferenceException, so no output is
		// written and no trigger fires.
		var instance = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
		// For example, a joint tagged Player with tagIn Player gives true, and any other tag gives
		// false.
		var output = instance.CompareTag((System . String)tagIn.Value);
		this.result.Value = output;
		tagOut.Value = tagIn.Value;
		// The test unboxes the boolean just stored in result rather than reading output directly,
		// so both hold the same answer.
		if ((Boolean)result.Value)
		{
			// The true case uses the parameterless trigger call, while the false case names FALSE
			// explicitly.
			ActivateTrigger();
		}
		else
		{
			ActivateTrigger("FALSE");
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// First of four SendMessageUpwards blocks, one per Unity overload: value with options, value only,
/// name only, and name with options; the call reaches MonoBehaviours on the joint's game object and
/// its ancestors.
/// </summary>
[VisualLogicBlock("SendMessageUpwards","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointSendMessageUpwardsDo : LogicBlock 	{
    		public Variable CharacterJointIn ;
		/// <summary>
		/// Each In variable has an Out twin that mirrors it after the call; result receives the
		/// joint itself because SendMessageUpwards returns nothing.
		/// </summary>
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  valueIn ; 		public Variable  valueOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		// A missing or destroyed joint sends no message and leaves every Out variable unchanged.
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// SendMessageOptions is a value type, so the cast unboxes optionsIn and a null there
		// throws NullReferenceException before any message is sent.
		instance.SendMessageUpwards((System . String)methodNameIn.Value , (System . Object)valueIn.Value, (UnityEngine . SendMessageOptions)optionsIn.Value);
		// The mirrors are written only after the call completes; if it throws, they keep their
		// earlier values.
		methodNameOut.Value = methodNameIn.Value ;
		valueOut.Value = valueIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		// Handing the joint on lets later blocks keep acting on the same object without rewiring
		// the original source.
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Overload without options, so Unity's default options apply to the upward send.
/// </summary>
[VisualLogicBlock("SendMessageUpwards","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[Obsolete]
public class  CharacterJointSendMessageUpwardsDo1 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  valueIn ; 		public Variable  valueOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// valueIn is cast to object, so any stored value, including null, is forwarded unchanged
		// as the message argument.
		instance.SendMessageUpwards((System . String)methodNameIn.Value , (System . Object)valueIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		valueOut.Value = valueIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name-only overload: no argument is forwarded and Unity's default options apply.
/// </summary>
[VisualLogicBlock("SendMessageUpwards","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
public class  CharacterJointSendMessageUpwardsDo2 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// A null methodNameIn casts to a null string and is handed to Unity as it is.
		instance.SendMessageUpwards((System . String)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name plus options with no argument, the last of the four upward overloads.
/// </summary>
[VisualLogicBlock("SendMessageUpwards","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointSendMessageUpwardsDo3 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// options is the second argument here, and the unboxing rule is the same as in the
		// three-argument block: a null optionsIn throws before the send.
		instance.SendMessageUpwards((System . String)methodNameIn.Value , (UnityEngine . SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// SendMessage reaches only the joint's own game object, not its ancestors or children; the same
/// four overloads follow in the same order as the upward blocks.
/// </summary>
[VisualLogicBlock("SendMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointSendMessageDo : LogicBlock 	{
    		public Variable CharacterJointIn ;
		/// <summary>
		/// Same pairing as the upward blocks: methodName, value and options each have In and Out
		/// slots, and result gets the joint.
		/// </summary>
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  valueIn ; 		public Variable  valueOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// For example, methodNameIn OnHit with valueIn 5 calls OnHit with 5 on each MonoBehaviour
		// of this object that defines it, then methodNameOut reads OnHit and valueOut reads 5.
		instance.SendMessage((System . String)methodNameIn.Value , (System . Object)valueIn.Value, (UnityEngine . SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		valueOut.Value = valueIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Value-only overload; options fall back to Unity's default.
/// </summary>
[VisualLogicBlock("SendMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[Obsolete]
public class  CharacterJointSendMessageDo1 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  valueIn ; 		public Variable  valueOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// Because only the argument and name are passed, no options variable exists on this block.
		instance.SendMessage((System . String)methodNameIn.Value , (System . Object)valueIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		valueOut.Value = valueIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name-only SendMessage; nothing beyond the method name is forwarded.
/// </summary>
[VisualLogicBlock("SendMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
public class  CharacterJointSendMessageDo2 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// The only input besides the joint is the method name, so methodNameOut is the only
		// mirrored value.
		instance.SendMessage((System . String)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name with options and no argument.
/// </summary>
[VisualLogicBlock("SendMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.SendMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointSendMessageDo3 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// As in the other options overloads, a null optionsIn throws at the unboxing and no
		// message is sent.
		instance.SendMessage((System . String)methodNameIn.Value , (UnityEngine . SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// BroadcastMessage reaches the joint's game object and all of its children; parameter plays the
/// role value plays in the SendMessage blocks.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointBroadcastMessageDo : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  parameterIn ; 		public Variable  parameterOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// The three-argument overload; parameterIn is forwarded as object, and optionsIn is
		// unboxed and must not be null.
		instance.BroadcastMessage((System . String)methodNameIn.Value , (System . Object)parameterIn.Value, (UnityEngine . SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		parameterOut.Value = parameterIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Parameter-only overload with Unity's default options.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[Obsolete]
public class  CharacterJointBroadcastMessageDo1 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  parameterIn ; 		public Variable  parameterOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// Mirrors are written after the broadcast completes, so a throwing call leaves
		// methodNameOut and parameterOut unchanged.
		instance.BroadcastMessage((System . String)methodNameIn.Value , (System . Object)parameterIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		parameterOut.Value = parameterIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name-only broadcast with no argument and default options.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
public class  CharacterJointBroadcastMessageDo2 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// A broadcast with only a name still visits the whole child hierarchy of the joint's game
		// object.
		instance.BroadcastMessage((System . String)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Name with options and no argument, the last broadcast overload.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.BroadcastMessage()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete]
public class  CharacterJointBroadcastMessageDo3 : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable  methodNameIn ; 		public Variable  methodNameOut ; public Variable  optionsIn ; 		public Variable  optionsOut ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// options is the second argument here; the unboxing still throws on null before anything
		// is broadcast.
		instance.BroadcastMessage((System . String)methodNameIn.Value , (UnityEngine . SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value ;
		optionsOut.Value = optionsIn.Value ; 
		this.result.Value = instance;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Reads the Unity object's instance ID, which tells this joint apart from other objects while the
/// application runs.
/// </summary>
[VisualLogicBlock("GetInstanceID","UnityEngine/CharacterJoint",ParentName="[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription(@"CharacterJoint.GetInstanceID()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)

Output parameters:
 - result (Int32)
")]
[Obsolete]
public class  CharacterJointGetInstanceIDDo : LogicBlock 	{
    		public Variable CharacterJointIn ;
		public Variable  errorMessage ; public Variable result ;

    public override void OnInitializeDefaultData()
	{
		 RegisterOutputTrigger("Exit");
		 RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
	{
		var instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
		if(instance == null)
		{
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
		}
		else 
		{
		// The int is boxed into result; nothing is mirrored because the call takes no inputs.
		var output = instance.GetInstanceID();
		this.result.Value = output;
		ActivateTrigger();
		}
	}
    
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Reads Collider.enabled; unlike the joint blocks, this block sits under Collider Get and carries
/// no Obsolete attribute.
/// </summary>
[VisualLogicBlock("enabled","UnityEngine/Collider",ParentName="Collider Get")]
[VisualLogicBlockDescription(@"Return enabled (Boolean) property of Collider")]
public class ColliderenabledGet : LogicBlock {
    /// <summary>
    /// ColliderIn supplies the collider, enabledOut receives the flag, and errorMessage receives
    /// the failure text.
    /// </summary>
    public Variable ColliderIn;
    public Variable enabledOut;
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
    
    [EntryTrigger]
    public void In()
    {
        // expected is true, so the later comparison with hasCollider holds whenever the collider
        // is present.
        var expected = Convert.ToBoolean(true);
        
        // The as cast yields null for a missing or non-Collider value, and the Unity == used next
        // also treats a destroyed collider as missing.
        UnityEngine.Collider instance = ColliderIn.Value as UnityEngine.Collider;
        bool hasCollider = instance != null;
        if (!hasCollider)
        {
            // enabledOut is not written on this path, so it keeps its previous value.
            errorMessage.Value = "Collider is NULL";
            ActivateTrigger("Error");
        }
        else if (hasCollider == expected)
        {
            // This branch runs when hasCollider is true, which equals expected, so every present
            // collider ends here and copies its current enabled state.
            enabledOut.Value = instance.enabled;
            ActivateTrigger();
        }
    }
}
}
