/*
 * Wraps inherited Component methods of a Unity TrailRenderer as visual logic blocks: component
 * lookups, a tag comparison, and several overloads each of SendMessageUpwards, SendMessage and
 * BroadcastMessage. Each block registers its output triggers in OnInitializeDefaultData. Its In
 * entry point reads the instance and arguments from input Variables, makes the Unity call, copies
 * each input to its matching Out variable, stores a result and fires a trigger. All blocks except
 * the tag comparison check the instance first; when it is missing they write errorMessage and fire
 * Error without calling Unity. The tag comparison instead branches between its two registered
 * triggers on the Boolean it stores in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for the GetComponentsInChildren overload that takes a Type and an includeInactive
	/// flag, exposing the flag as an input rather than fixing it.
	/// </summary>
	[VisualLogicBlock( "GetComponentsInChildren", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class TrailRendererGetComponentsInChildrenDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the object the call runs on; In reads it with an as cast, so a value of another
		/// type is treated exactly like a missing one.
		/// </summary>
		public Variable TrailRendererIn;
		/// <summary>
		/// Written only on the failure path, just before Error fires, so blocks wired to Error can
		/// read why the call was skipped.
		/// </summary>
		public Variable errorMessage;
		public Variable tIn;
		/// <summary>
		/// Out variables mirror the inputs so the same values can be wired onward; they are
		/// assigned only after a successful call, so on the Error path they keep whatever they held
		/// before.
		/// </summary>
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		/// <summary>
		/// Receives the Component[] Unity returns, drawn from this GameObject and all of its
		/// descendants.
		/// </summary>
		public Variable result;
		
		public TrailRendererGetComponentsInChildrenDo1()
		{}
		
		
		
		/// <summary>
		/// Declares the two exits; the failure branch in In fires Error by the same name registered
		/// here.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for an empty input or a non-TrailRenderer value, and Unity's
			// overloaded equality also reports a destroyed component as null, so all three cases
			// take the Error branch.
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// The Boolean cast unboxes, so includeInactiveIn must hold a boxed bool. With true,
			// components on inactive child GameObjects are included; with false, only active ones
			// are returned.
			result.Value = TrailRenderer.GetComponentsInChildren(((System.Type) tIn.Value),((System.Boolean) includeInactiveIn.Value));
			
			// Pass-throughs are written after the call, so if the Unity call throws, none of the
			// outputs change.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			// The success path passes no trigger name, while the failure path above names Error
			// explicitly.
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Block for GetComponents with a Type argument; unlike the children variant, it searches only
	/// the GameObject the TrailRenderer is attached to.
	/// </summary>
	[VisualLogicBlock( "GetComponents", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.GetComponents()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class TrailRendererGetComponentsDo : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public TrailRendererGetComponentsDo()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same guard as the block above: a missing, wrong-typed or destroyed instance writes
			// errorMessage and leaves by Error.
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// The result holds every component of the requested type on this GameObject, and is an
			// empty array rather than null when none match.
			result.Value = TrailRenderer.GetComponents(((System.Type) typeIn.Value));
			
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Branching block: it registers TRUE and FALSE instead of Exit and Error, and its In never
	/// writes errorMessage.
	/// </summary>
	[VisualLogicBlock( "CompareTag", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.CompareTag()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
	[Obsolete]
	public class TrailRendererCompareTagDo : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public TrailRendererCompareTagDo()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// A direct cast rather than as: a value of another type throws InvalidCastException
			// here instead of being routed to a trigger.
			TrailRenderer TrailRenderer = (TrailRenderer) TrailRendererIn.Value;
			// CompareTag checks the GameObject's tag for equality with the given string. The boxed
			// Boolean is stored in result so the branch below can read it back.
			result.Value = TrailRenderer.CompareTag(((System.String) tagIn.Value));
			
			tagOut.Value = tagIn.Value;
			
			// The stored result is unboxed for the branch. For example, with tag "Player" on an
			// object tagged "Player", result becomes true and the unnamed trigger fires; any other
			// tag fires FALSE by name.
			if( (System.Boolean) result.Value == true )
				ActivateTrigger();
			else
				ActivateTrigger( "FALSE" );
		}
	}
	
	
	
	
	/// <summary>
	/// Block for the SendMessageUpwards overload with a value and SendMessageOptions. Unity calls
	/// the named method on every MonoBehaviour of this GameObject and then of each ancestor.
	/// </summary>
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageUpwardsDo : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// SendMessageUpwards returns nothing, so after the call result is filled with the
		/// TrailRenderer itself, letting the instance flow on to the next block.
		/// </summary>
		public Variable result;
		
		public TrailRendererSendMessageUpwardsDo()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// optionsIn is unboxed to SendMessageOptions. With RequireReceiver, Unity logs an
			// error when no receiver defines the method; DontRequireReceiver stays silent.
			// Receivers run inside this call, before any output is written.
			TrailRenderer.SendMessageUpwards(((System.String) methodNameIn.Value),((System.Object) valueIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Overload without options, so Unity applies its default of requiring a receiver.
	/// </summary>
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public TrailRendererSendMessageUpwardsDo1()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// valueIn is passed on as a plain object with no conversion, so whatever the input
			// Variable holds, including null, is what receivers get as their argument.
			TrailRenderer.SendMessageUpwards(((System.String) methodNameIn.Value),((System.Object) valueIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Name-only overload: no argument is sent and Unity's default options apply.
	/// </summary>
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public TrailRendererSendMessageUpwardsDo2()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Only the method name crosses into Unity; methodNameOut and result are then set
			// exactly as in the fuller overloads.
			TrailRenderer.SendMessageUpwards(((System.String) methodNameIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Overload with a method name and options but no argument value.
	/// </summary>
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public TrailRendererSendMessageUpwardsDo3()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Passing DontRequireReceiver here lets the call finish silently when neither this
			// GameObject nor any ancestor defines the method.
			TrailRenderer.SendMessageUpwards(((System.String) methodNameIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Block for SendMessage with value and options; unlike SendMessageUpwards, Unity only calls
	/// MonoBehaviours on the GameObject this TrailRenderer belongs to, not on its parents.
	/// </summary>
	[VisualLogicBlock( "SendMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageDo : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public TrailRendererSendMessageDo()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// All three arguments are cast before Unity is entered, so a wrong type in any of them
			// throws before the call and leaves every output untouched.
			TrailRenderer.SendMessage(((System.String) methodNameIn.Value),((System.Object) valueIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The instance is echoed into result because SendMessage itself returns nothing.
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// SendMessage overload with a value and no options, so a missing receiver produces Unity's
	/// default error log.
	/// </summary>
	[VisualLogicBlock( "SendMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageDo1 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public TrailRendererSendMessageDo1()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Receivers on this GameObject run before the pass-through outputs below are written.
			TrailRenderer.SendMessage(((System.String) methodNameIn.Value),((System.Object) valueIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Name-only SendMessage overload; nothing is sent as an argument.
	/// </summary>
	[VisualLogicBlock( "SendMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageDo2 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public TrailRendererSendMessageDo2()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// A null methodNameIn reaches Unity as a null string, since the reference cast does
			// not reject null.
			TrailRenderer.SendMessage(((System.String) methodNameIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// SendMessage overload with a method name and options but no argument value.
	/// </summary>
	[VisualLogicBlock( "SendMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererSendMessageDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public TrailRendererSendMessageDo3()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Options decide only whether a missing receiver is logged; the outputs and the
			// success trigger are the same either way.
			TrailRenderer.SendMessage(((System.String) methodNameIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Block for BroadcastMessage with a parameter and options. Unity calls the named method on
	/// this GameObject and on every descendant, the opposite direction from SendMessageUpwards.
	/// </summary>
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererBroadcastMessageDo : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Set to the TrailRenderer after the broadcast, since BroadcastMessage returns nothing.
		/// </summary>
		public Variable result;
		
		public TrailRendererBroadcastMessageDo()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Every receiver in the hierarchy runs inside this call; an exception from the casts
			// or the call skips the output assignments and the trigger.
			TrailRenderer.BroadcastMessage(((System.String) methodNameIn.Value),((System.Object) parameterIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// BroadcastMessage overload with a parameter and default options.
	/// </summary>
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n" )]
	[Obsolete]
	public class TrailRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;
		
		public TrailRendererBroadcastMessageDo1()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// parameterIn is forwarded unchanged as an object; parameterOut later receives that
			// same input value.
			TrailRenderer.BroadcastMessage(((System.String) methodNameIn.Value),((System.Object) parameterIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// Name-only BroadcastMessage overload with default options.
	/// </summary>
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[Obsolete]
	public class TrailRendererBroadcastMessageDo2 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public TrailRendererBroadcastMessageDo2()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// Only the method name is sent down the hierarchy; methodNameOut and result follow
			// once the call returns.
			TrailRenderer.BroadcastMessage(((System.String) methodNameIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
	
	
	
	/// <summary>
	/// BroadcastMessage overload with a method name and options but no parameter.
	/// </summary>
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do" )]
	[VisualLogicBlockDescription( "TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class TrailRendererBroadcastMessageDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public TrailRendererBroadcastMessageDo3()
		{}
		
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TrailRenderer TrailRenderer = TrailRendererIn.Value as TrailRenderer;
			if( TrailRenderer == null )
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return ;
			}
			
			// optionsIn must hold a boxed SendMessageOptions for this cast; with
			// DontRequireReceiver the broadcast passes silently when no object in the subtree
			// defines the method.
			TrailRenderer.BroadcastMessage(((System.String) methodNameIn.Value),((UnityEngine.SendMessageOptions) optionsIn.Value));
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = TrailRenderer;
			
			ActivateTrigger();
		}
	}
	
}
