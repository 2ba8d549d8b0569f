/*
 * Graph blocks that expose properties and methods a UnityEngine MeshFilter inherits from Component
 * and Object, so a node-based logic graph can call them. Each block declares its pins as public
 * Variable fields and registers named output triggers in OnInitializeDefaultData. Its work runs in
 * In, the method marked as entry trigger. In most blocks, In reads the instance from MeshFilterIn
 * with an as-cast; if that gives null, it writes errorMessage and fires Error. Otherwise it calls
 * the Unity member, copies each input to its matching Out pin, fills result and fires the
 * parameterless trigger. CompareTag instead branches on its result between TRUE and FALSE.
 */
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Obvobex.Elrivik.Runtime;
    using Obvobex.Elrivik.Runtime.Design;
	
	/// <summary>
	/// Block that assigns nameIn to the name of the MeshFilter in MeshFilterIn, then passes the
	/// same instance on through MeshFilterOut so later blocks can chain on it.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of MeshFilter")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("name", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
	public class MeshFilternameSet : LogicBlock
	{
	    /// <summary>
	    /// Input pin read with an as-cast in In, so a null value and an object of another type both
	    /// take the Error path.
	    /// </summary>
	    public Variable MeshFilterIn;
		public Variable nameIn;
		public Variable MeshFilterOut;
		/// <summary>
		/// Written only on the Error path, with a fixed message; on success it keeps whatever it
		/// held before.
		/// </summary>
		public Variable errorMessage;
        		
		/// <summary>
		/// Empty; pins are public fields and triggers are registered in OnInitializeDefaultData,
		/// not here.
		/// </summary>
		public MeshFilternameSet()
			: base()
		{
            
		}
		
		/// <summary>
		/// Registers the outputs the graph can wire to; In fires Error by name, while success uses
		/// the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			// expected is always true and hasMeshFilter is true in the else branch, so the inner
			// test below always passes once the instance is non-null.
			bool expected = true;
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			bool hasMeshFilter = true;
			if( MeshFilterInValue == null ){
				hasMeshFilter = false;
				// The message is written before the trigger fires, so it is already set when Error
				// is activated.
				errorMessage.Value = "MeshFilter is NULL";;
				ActivateTrigger("Error");
			} else {
				if( hasMeshFilter == expected )
				{
                    // The string cast passes a null nameIn through unchanged but throws
                    // InvalidCastException for a non-string value, in which case neither trigger
                    // fires.
                    MeshFilterInValue.name = (String) nameIn.Value;
					// Set after the assignment, so the output holds the renamed object; it is the
					// same reference as the input, not a new instance.
					MeshFilterOut.Value = MeshFilterInValue;
                    ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Block that reads hideFlags from the instance into hideflagsOut; unlike the setters it has no
	/// instance output pin.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of MeshFilter")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
	public class MeshFilterhideFlagsGet : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable hideflagsOut;
		public Variable errorMessage;
        		
		public MeshFilterhideFlagsGet()
			: base()
		{
            
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			bool expected = true;
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			bool hasMeshFilter = true;
			if( MeshFilterInValue == null ){
				hasMeshFilter = false;
				errorMessage.Value = "MeshFilter is NULL";;
				ActivateTrigger("Error");
			} else {
				if( hasMeshFilter == expected )
				{
                    // The output is written before the default trigger fires, so blocks run by
                    // that trigger see the current flags.
                    hideflagsOut.Value = MeshFilterInValue.hideFlags;
                    ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Block that writes hideFlagsIn into the instance's hideFlags and passes the instance on
	/// through MeshFilterOut.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of MeshFilter")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
	public class MeshFilterhideFlagsSet : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable hideFlagsIn;
		public Variable MeshFilterOut;
		public Variable errorMessage;
        		
		public MeshFilterhideFlagsSet()
			: base()
		{
            
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			bool expected = true;
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			bool hasMeshFilter = true;
			if( MeshFilterInValue == null ){
				hasMeshFilter = false;
				errorMessage.Value = "MeshFilter is NULL";;
				ActivateTrigger("Error");
			} else {
				if( hasMeshFilter == expected )
				{
                    // Unboxing cast: a null hideFlagsIn throws NullReferenceException, and a boxed
                    // value of an unrelated type throws InvalidCastException, both before
                    // MeshFilterOut or any trigger is set.
                    MeshFilterInValue.hideFlags = (HideFlags) hideFlagsIn.Value;
					MeshFilterOut.Value = MeshFilterInValue;
                    ActivateTrigger();
				}
			}
		}
	}

	/// <summary>
	/// Block that looks up a component of the given System.Type on the MeshFilter's GameObject and
	/// returns it in result, echoing typeIn to typeOut.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponent()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public MeshFilterGetComponentDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			// Unlike the property blocks, this returns right after Error, so none of the success
			// steps below run for a missing instance.
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity returns null when no component of that type is attached; that null goes into
			// result and the default trigger still fires.
			result.Value = MeshFilterInValue.GetComponent( (System.Type) typeIn.Value );
        	// Echoed only after the lookup succeeds, so a throwing call leaves typeOut unchanged.
        	typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// String overload of the GetComponent block: the component is found by type name rather than
	/// by a Type object.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponent()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentDo1 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public MeshFilterGetComponentDo1()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The string cast accepts null but throws InvalidCastException if typeIn holds a Type,
			// so this block cannot be fed the same pin value as the Type variant.
			result.Value = MeshFilterInValue.GetComponent( (String) typeIn.Value );
        	typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block that finds one component of type t on the MeshFilter's GameObject or its children and
	/// returns it in result.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponentInChildren()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentInChildrenDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public MeshFilterGetComponentInChildrenDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The search covers the GameObject itself as well as its children; with this overload
			// inactive children are skipped, and null is stored when nothing matches.
			result.Value = MeshFilterInValue.GetComponentInChildren( (System.Type) tIn.Value );
        	tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block that gathers every component of type t on the MeshFilter's GameObject and its children
	/// into result.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponentsInChildren()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentsInChildrenDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public MeshFilterGetComponentsInChildrenDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity returns an array, empty rather than null when nothing matches, and the whole
			// array is stored in result as one value.
			result.Value = MeshFilterInValue.GetComponentsInChildren( (System.Type) tIn.Value );
        	tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant of the block above with an includeInactive input that controls whether inactive
	/// children are searched too.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponentsInChildren()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentsInChildrenDo1 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public MeshFilterGetComponentsInChildrenDo1()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The Boolean unboxing cast needs includeInactiveIn to hold a bool; null throws
			// NullReferenceException before result or any output pin is written.
			result.Value = MeshFilterInValue.GetComponentsInChildren( (System.Type) tIn.Value, (System.Boolean) includeInactiveIn.Value );
        	tOut.Value = tIn.Value;
			// Both inputs are echoed only after the call returns, so on a throw neither Out pin
			// changes.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block that gathers every component of the given type on the MeshFilter's own GameObject into
	/// result.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.GetComponents()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterGetComponentsDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public MeshFilterGetComponentsDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only the GameObject itself is searched, not its children; an empty array is stored
			// when nothing matches.
			result.Value = MeshFilterInValue.GetComponents( (System.Type) typeIn.Value );
        	typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block that tests whether the MeshFilter's GameObject has the tag in tagIn and branches on
	/// the answer.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.CompareTag()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterCompareTagDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
			
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public MeshFilterCompareTagDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE replace Exit and Error here, so this block has no error output and
            // never writes errorMessage.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
		
		[EntryTrigger()]
		public void In()
		{
			// A direct cast instead of as: a value of another type throws InvalidCastException
			// rather than taking an error path.
			MeshFilter MeshFilterInValue = (MeshFilter)MeshFilterIn.Value;
			
			// result is written before branching, and the branch below reads it back with an
			// unboxing cast.
			result.Value = MeshFilterInValue.CompareTag( (string) tagIn.Value );
        	tagOut.Value = tagIn.Value;

			// True calls the parameterless ActivateTrigger, while false names FALSE explicitly;
			// for example, tagIn "Player" on an object tagged Player stores true and takes the
			// first branch.
			if ( (bool) result.Value ){
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// Block that calls a method by name on the MeshFilter's GameObject and its ancestors, passing
	/// one argument and a SendMessageOptions value.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageUpwardsDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public MeshFilterSendMessageUpwardsDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity invokes methodName on every MonoBehaviour of this GameObject and of each
			// parent up the hierarchy; with RequireReceiver it logs an error when nothing handles
			// it.
			MeshFilterInValue.SendMessageUpwards( (string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// SendMessageUpwards returns nothing, so result holds the MeshFilter itself, letting
			// chained blocks keep the same target.
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant without an options pin; Unity's default options for this overload apply.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageUpwardsDo1 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public MeshFilterSendMessageUpwardsDo1()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The object cast always succeeds, so valueIn may hold any value, including null.
			MeshFilterInValue.SendMessageUpwards( (string) methodNameIn.Value, (object) valueIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// As in the other send blocks, result is the target instance rather than a return
			// value.
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant that sends only a method name, with no argument and no options pin.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageUpwardsDo2 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public MeshFilterSendMessageUpwardsDo2()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The method is called with no argument; receivers that take no parameter can handle
			// it.
			MeshFilterInValue.SendMessageUpwards( (string) methodNameIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant with methodName and options but no value argument.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessageUpwards()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageUpwardsDo3 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public MeshFilterSendMessageUpwardsDo3()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The SendMessageOptions unboxing cast throws if optionsIn is null, before either Out
			// pin is written.
			MeshFilterInValue.SendMessageUpwards( (string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block that calls a method by name on the MeshFilter's own GameObject, with one argument and
	/// options.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageDo : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public MeshFilterSendMessageDo()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unlike SendMessageUpwards, only MonoBehaviours on this GameObject receive the call,
			// not those on its parents.
			MeshFilterInValue.SendMessage( (string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result again holds the instance, since SendMessage returns nothing.
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant without an options pin; Unity's default options for this overload apply.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageDo1 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public MeshFilterSendMessageDo1()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Any value, null included, passes the object cast and is handed to the receiver as
			// its argument.
			MeshFilterInValue.SendMessage( (string) methodNameIn.Value, (object) valueIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant that sends only a method name to the MeshFilter's own GameObject.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshFilter.SendMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
	public class MeshFilterSendMessageDo2 : LogicBlock
	{
	    public Variable MeshFilterIn;
		public Variable errorMessage;
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public MeshFilterSendMessageDo2()
			: base()
		{
			
		}
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger()]
		public void In()
		{
			var MeshFilterInValue = MeshFilterIn.Value as MeshFilter;
			
			if( MeshFilterInValue == null ){
				errorMessage.Value = "MeshFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Called without an argument; the Out pins below are set only if this call returns
			// normally.
			MeshFilterInValue.SendMessage( (string) methodNameIn.Value );
        	methodNameOut.Value = methodNameIn.Value;
			result.Value = MeshFilterInValue;
			ActivateTrigger();
		}
	}
}
