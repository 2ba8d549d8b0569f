/*
 * Wraps calls on a MeshFilter component as visual logic blocks. Four blocks send or broadcast a
 * message by name, with or without a parameter and SendMessageOptions, and one block reads the
 * instance ID. Each block registers an Exit and an Error trigger when its default data is set up.
 * On its In entry trigger it resolves the MeshFilter from MeshFilterIn, calls the Unity method,
 * copies its inputs unchanged to the matching output variables and fires the unnamed trigger. A
 * missing or wrong-typed instance sets errorMessage, fires Error and returns before any call or
 * output write.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// SendMessage with a method name and options but no parameter. It reaches only components on
	/// the MeshFilter's own GameObject, while the BroadcastMessage blocks below also reach its
	/// children. The Obsolete attribute makes the compiler warn wherever this type is referenced.
	/// </summary>
	[VisualLogicBlock( "SendMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class MeshFilterSendMessageDo3 : LogicBlock
	{
		/// <summary>
		/// Holds the target instance. It is read with an as cast, so any value that is not a
		/// MeshFilter becomes null and takes the Error path.
		/// </summary>
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable methodNameIn;

		public Variable methodNameOut;
		public Variable optionsIn;

		public Variable optionsOut;

		/// <summary>
		/// Receives the MeshFilter itself after the call, so a following block can keep working on
		/// the same instance.
		/// </summary>
		public Variable result;

		public MeshFilterSendMessageDo3()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// Registers the two ways this block can be left. Error is fired by name in In, and the
			// nameless ActivateTrigger call there is the success path.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			
			
			
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				// t is typed MeshFilter, so == uses UnityEngine.Object's overload, and a destroyed
				// component counts as null here as well.
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						// Returning here skips the message call and leaves every output variable
						// holding whatever it held before.
						return;
					}
			// optionsIn is unboxed to SendMessageOptions, so it must hold that enum. A null or
			// other boxed type throws here instead of reaching the Error trigger.
			t.SendMessage ((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			// Outputs are written only after the message call has returned.
			methodNameOut.Value=(System.String)methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value=t;
			
			ActivateTrigger();
		}
	}
	[System.Obsolete]
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class MeshFilterBroadcastMessageDo : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable methodNameIn;

		public Variable methodNameOut;
		public Variable parameterIn;

		public Variable parameterOut;
		public Variable optionsIn;

		public Variable optionsOut;

		public Variable result;

		public MeshFilterBroadcastMessageDo()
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
			
			
			
				// Same resolution as SendMessage: a non-MeshFilter value or a destroyed component
				// sets errorMessage and fires Error.
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
			// BroadcastMessage targets the MeshFilter's GameObject and its children. parameterIn
			// is passed as a plain object, so null is accepted, while optionsIn must unbox to
			// SendMessageOptions.
			t.BroadcastMessage ((string)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value=(System.String)methodNameIn.Value;
			parameterOut.Value=(System.Object)parameterIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value=t;
			
			ActivateTrigger();
		}
	}
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[System.Obsolete]
	public class MeshFilterBroadcastMessageDo1 : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable methodNameIn;

		public Variable methodNameOut;
		public Variable parameterIn;

		public Variable parameterOut;

		public Variable result;

		public MeshFilterBroadcastMessageDo1()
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
			
			
			
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
			// Two-argument overload: name and parameter with no options.
			t.BroadcastMessage ((string)methodNameIn.Value, (System.Object)parameterIn.Value );
			methodNameOut.Value=(System.String)methodNameIn.Value;
			parameterOut.Value=(System.Object)parameterIn.Value;
			result.Value=t;
			
			ActivateTrigger();
		}
	}
	[System.Obsolete]
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class MeshFilterBroadcastMessageDo2 : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable methodNameIn;

		public Variable methodNameOut;

		public Variable result;

		public MeshFilterBroadcastMessageDo2()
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
			
			
			
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
			// Name-only overload, so methodNameOut is the only value echoed besides result.
			t.BroadcastMessage ((string)methodNameIn.Value );
			methodNameOut.Value=(System.String)methodNameIn.Value;
			result.Value=t;
			
			ActivateTrigger();
		}
	}
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class MeshFilterBroadcastMessageDo3 : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable methodNameIn;

		public Variable methodNameOut;
		public Variable optionsIn;

		public Variable optionsOut;

		public Variable result;

		public MeshFilterBroadcastMessageDo3()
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
			
			
			
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
			// Name and options with no parameter. The options value follows the same unboxing rule
			// as in the other option-taking blocks.
			t.BroadcastMessage ((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value=(System.String)methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value=t;
			
			ActivateTrigger();
		}
	}
	[System.Obsolete]
	[VisualLogicBlock( "GetInstanceID", "UnityEngine/MeshFilter", ParentName="[Inherited] MeshFilter Do")]
	[VisualLogicBlockDescription(@"MeshFilter.GetInstanceID()

Input parameters:
 - MeshFilter Instance (MeshFilter)

Output parameters:
 - result (Int32)
")]
	public class MeshFilterGetInstanceIDDo : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable errorMessage;

		public Variable result;

		public MeshFilterGetInstanceIDDo()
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
			
			
			
				MeshFilter t = MeshFilterIn.Value as MeshFilter;
				if (t == null) 
					{
						errorMessage.Value = "MeshFilter Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
			// GetInstanceID returns the int Unity assigns to this object, and the Int32 cast is an
			// identity conversion. Only result is written, because this block has no other inputs
			// to echo.
			result.Value=(System.Int32)t.GetInstanceID ();
			
			ActivateTrigger();
		}
	}
}
