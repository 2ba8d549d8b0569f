/*
 * Wraps calls on a UnityEngine Behaviour as graph blocks: three BroadcastMessage variants, which
 * differ only in whether a parameter object or SendMessageOptions is passed, and a GetInstanceID
 * block. When its In entry trigger fires, each block resolves the instance from BehaviourIn with
 * an as-cast. If that fails, it writes errorMessage and fires Error. Otherwise it makes the call,
 * copies the inputs to the matching outputs, stores the result and fires the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Behaviour.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Behaviour Instance (Behaviour) 
	///  - methodName (String) 
	///  - parameter (Object) 
	///  
	/// Output parameters:
	///  - methodName (String) 
	///  - parameter (System.Object) 
	/// </summary>
	[VisualLogicBlockAttribute( "BroadcastMessage", "UnityEngine/Behaviour", ParentName="[Inherited] Behaviour Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Behaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[System.ObsoleteAttribute]
	public class BehaviourBroadcastMessageDo1 : LogicBlock
	{
		/// <summary>
		/// The as-cast below turns a value of any other type into null, so a wrong type takes the
		/// same Error path as an empty input.
		/// </summary>
		public	Variable	BehaviourIn;
		/// <summary>
		/// Written only on the Error path; a successful run leaves whatever text it held before.
		/// </summary>
		public	Variable	errorMessage;
		public	Variable	methodNameIn;
		public	Variable	methodNameOut;
		public	Variable	parameterIn;
		public	Variable	parameterOut;
		/// <summary>
		/// Receives the same Behaviour after the broadcast, so later blocks can keep working on
		/// that instance.
		/// </summary>
		public	Variable	result;

		public BehaviourBroadcastMessageDo1 () {}
		
		public override void OnInitializeDefaultData()
		{
			// "Exit" is the normal outcome and "Error" is used when no usable instance is
			// supplied.
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Behaviour i = BehaviourIn.Value as Behaviour;
			// This uses UnityEngine.Object's overloaded equality, so a destroyed Behaviour also
			// counts as null here, not just a missing reference.
			if( i == null )
			{
				errorMessage.Value = "Behaviour Instance is NULL";
				ActivateTrigger( "Error" );
				// Returning here skips the broadcast and leaves every output from an earlier run
				// unchanged.
				return;
			}
			
			// BroadcastMessage calls the named method on every MonoBehaviour of this game object
			// and its children; the string cast throws if the input holds a non-string.
			i.BroadcastMessage( (string)methodNameIn.Value, parameterIn.Value );
			
			// The inputs are passed through unchanged, so the values used in the call can be read
			// on the output side.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = i;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Behaviour.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Behaviour Instance (Behaviour) 
	///  - methodName (String) 
	///  
	/// Output parameters:
	///  - methodName (String) 
	/// </summary>
	[VisualLogicBlockAttribute( "BroadcastMessage", "UnityEngine/Behaviour", ParentName="[Inherited] Behaviour Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Behaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.ObsoleteAttribute]
	public class BehaviourBroadcastMessageDo2 : LogicBlock
	{
		public	Variable	BehaviourIn;
		public	Variable	errorMessage;
		public	Variable	methodNameIn;
		public	Variable	methodNameOut;
		public	Variable	result;

		public BehaviourBroadcastMessageDo2 () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Behaviour i = BehaviourIn.Value as Behaviour;
			if( i == null )
			{
				errorMessage.Value = "Behaviour Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			// Uses the overload without an argument, so receivers are called with no parameter.
			i.BroadcastMessage( (string)methodNameIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = i;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Behaviour.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Behaviour Instance (Behaviour) 
	///  - methodName (String) 
	///  - options (SendMessageOptions) 
	///  
	/// Output parameters:
	///  - methodName (String) 
	///  - options (SendMessageOptions) 
	/// </summary>
	[VisualLogicBlockAttribute( "BroadcastMessage", "UnityEngine/Behaviour", ParentName="[Inherited] Behaviour Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Behaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.ObsoleteAttribute]
	public class BehaviourBroadcastMessageDo3 : LogicBlock
	{
		public	Variable	BehaviourIn;
		public	Variable	errorMessage;
		public	Variable	methodNameIn;
		public	Variable	methodNameOut;
		public	Variable	optionsIn;
		public	Variable	optionsOut;
		public	Variable	result;

		public BehaviourBroadcastMessageDo3 () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Behaviour i = BehaviourIn.Value as Behaviour;
			if( i == null )
			{
				errorMessage.Value = "Behaviour Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			// With SendMessageOptions.RequireReceiver, Unity logs an error when no receiver has
			// the method; DontRequireReceiver stays silent.
			i.BroadcastMessage( (string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = i;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Behaviour.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Behaviour Instance (Behaviour) 
	///  
	/// Output parameters:
	///  - result (Int32) 
	/// </summary>
	[VisualLogicBlockAttribute( "GetInstanceID", "UnityEngine/Behaviour", ParentName="[Inherited] Behaviour Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Behaviour.GetInstanceID()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.ObsoleteAttribute]
	public class BehaviourGetInstanceIDDo : LogicBlock
	{
		public	Variable	BehaviourIn;
		public	Variable	errorMessage;
		public	Variable	result;

		public BehaviourGetInstanceIDDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Behaviour i = BehaviourIn.Value as Behaviour;
			if( i == null )
			{
				errorMessage.Value = "Behaviour Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			
			
			// The integer ID is the only output besides errorMessage; no inputs are echoed.
			result.Value = i.GetInstanceID();
			ActivateTrigger();
		}
	}
}
