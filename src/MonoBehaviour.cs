/*
 * Wraps UnityEngine MonoBehaviour methods and inherited properties as visual logic blocks, each a
 * LogicBlock subclass listed under "UnityEngine/MonoBehaviour" through its attributes and exposing
 * public Variable fields as its input and output pins. OnInitializeDefaultData registers the
 * block's named output triggers. The In method, marked EntryTrigger, reads the input Variables,
 * calls the Unity API, copies inputs to their matching Out variables and fires one trigger. Most
 * blocks that need an instance test it with an as-cast and send null to an "Error" trigger, with
 * text in errorMessage, before calling anything. The two IsInvoking blocks cast directly and
 * branch to TRUE or FALSE on the boolean result, and every property block is marked Obsolete.
 */
using System;
using UnityEngine;
using System.Collections;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    #region BLOCKS: MonoBehaviour methods
	
		// MonoBehaviour.print() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlock("print", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		[VisualLogicBlockDescription("MonoBehaviour.print()\r\n\r\nInput parameters:\r\n - message (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n")]
		public class MonoBehaviourprintDo : LogicBlock {
		    /// <summary>
		    /// This block needs no instance: messageIn is logged through the static
		    /// MonoBehaviour.print and then passed unchanged to messageOut, so later blocks can
		    /// reuse the value that was printed.
		    /// </summary>
		    public Variable messageIn;
		    public Variable messageOut;
		    public MonoBehaviourprintDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        // Only Exit is registered, because this block reads no instance that could be null
		        // and so has no Error path.
		        RegisterOutputTrigger("Exit");
		    }
		    [EntryTrigger]
		    public void In() {
		        // print takes an object, so any value stored in messageIn is passed as is, with no
		        // cast that could fail.
		        MonoBehaviour.print(messageIn.Value);
		        messageOut.Value = messageIn.Value;
		        // Exit is activated first and the custom triggers second; keep this order if any
		        // graph relies on blocks wired to Exit running before those on custom triggers.
		        ActivateTrigger();
		        ActivateCustomTriggers();
		    }
		    /// <summary>
		    /// Returning true opts this block into custom triggers, which matches the
		    /// ActivateCustomTriggers call in In. It is the only block in this file that overrides
		    /// GetUseCustomTriggers.
		    /// </summary>
		    public override bool GetUseCustomTriggers() {
		        return true;
		    }
		}
		// MonoBehaviour.Invoke() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.Invoke()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - time (Single)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - time (Single)\r\n")]
		[VisualLogicBlock("Invoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourInvokeDo : LogicBlock {
		    /// <summary>
		    /// MonoBehaviourIn is the target instance. result hands that same instance back so a
		    /// graph can chain more calls on it, and errorMessage is written only on the Error
		    /// path.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable timeIn;
		    public Variable timeOut;
		    public Variable result;
		    public MonoBehaviourInvokeDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        // The as-cast turns both a null value and a value of some other type into null, so
		        // either case goes to Error instead of throwing.
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // Both casts unbox. methodNameIn must hold a string (a null stays null), and
		        // timeIn must hold a boxed float, because a boxed int or double throws
		        // InvalidCastException here. For example, "Reload" with 2.5f makes Unity call
		        // Reload on mb 2.5 seconds later.
		        mb.Invoke((string) methodNameIn.Value, (float) timeIn.Value);
		        // Inputs are copied to outputs only after the call returns, so if the call throws,
		        // the outputs keep their old values and no trigger fires.
		        methodNameOut.Value = methodNameIn.Value;
		        timeOut.Value = timeIn.Value;
		        result.Value = mb;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.InvokeRepeating() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.InvokeRepeating()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - time (Single)\r\n - repeatRate (Single)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - time (Single)\r\n - repeatRate (Single)\r\n")]
		[VisualLogicBlock("InvokeRepeating", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourInvokeRepeatingDo : LogicBlock {
		    /// <summary>
		    /// Same shape as the Invoke block, with one more pair, repeatRateIn and repeatRateOut,
		    /// for the interval between repeated calls.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable timeIn;
		    public Variable timeOut;
		    public Variable repeatRateIn;
		    public Variable repeatRateOut;
		    public Variable result;
		    public MonoBehaviourInvokeRepeatingDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // All three values are unboxed, so both time values must be boxed floats. For
		        // example, time 1f with repeatRate 0.5f runs the method at 1, 1.5, 2 seconds and
		        // so on, until a CancelInvoke block stops it.
		        mb.InvokeRepeating((string) methodNameIn.Value, (float) timeIn.Value, (float) repeatRateIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        timeOut.Value = timeIn.Value;
		        repeatRateOut.Value = repeatRateIn.Value;
		        result.Value = mb;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.CancelInvoke() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.CancelInvoke()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n\r\n")]
		[VisualLogicBlock("CancelInvoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourCancelInvokeDo : LogicBlock {
		    /// <summary>
		    /// This variant takes no method name: it cancels every pending Invoke and
		    /// InvokeRepeating call on the instance. result hands the instance back for chaining.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable result;
		    public MonoBehaviourCancelInvokeDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // Runs only after the null check above, so mb is a live MonoBehaviour reference
		        // here.
		        mb.CancelInvoke();
		        result.Value = mb;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.CancelInvoke() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.CancelInvoke()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
		[VisualLogicBlock("CancelInvoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourCancelInvokeDo1 : LogicBlock {
		    /// <summary>
		    /// This overload of the CancelInvoke block takes a method name. The trailing 1 in the
		    /// class name keeps it apart from the no-argument class, which shares the display name.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable result;
		    public MonoBehaviourCancelInvokeDo1() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // Only invocations of the named method are cancelled. Other scheduled methods on
		        // the same instance keep running, and a name with nothing pending changes nothing.
		        mb.CancelInvoke((string) methodNameIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        result.Value = mb;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.IsInvoking() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.IsInvoking()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - result (Boolean)\r\n")]
		[VisualLogicBlock("IsInvoking", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourIsInvokingDo : LogicBlock {
		    /// <summary>
		    /// Unlike the other blocks, this one reports its answer through the TRUE and FALSE
		    /// triggers instead of Exit and Error. errorMessage is declared but never written in
		    /// In.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable result;
		    public MonoBehaviourIsInvokingDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("TRUE");
		        RegisterOutputTrigger("FALSE");
		    }
		    [EntryTrigger]
		    public void In() {        
		        // There is no null check here: MonoBehaviourIn must hold a MonoBehaviour, because
		        // a value of any other type makes this direct cast throw InvalidCastException.
		        MonoBehaviour mb = (MonoBehaviour) (MonoBehaviourIn.Value);
		        // The boolean is stored, boxed, in result before the branch, so downstream blocks
		        // can read it whichever trigger fires.
		        result.Value = mb.IsInvoking((string) methodNameIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        // The value is unboxed again to choose the branch. The true case uses the
		        // parameterless ActivateTrigger, just as the Exit path does in the other blocks,
		        // and only FALSE is named.
		        if ((bool) (result.Value)) {
		            ActivateTrigger();
		        } else {
		            ActivateTrigger("FALSE");
		        }
		    }
		}
		// MonoBehaviour.IsInvoking() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.IsInvoking()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
		[VisualLogicBlock("IsInvoking", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourIsInvokingDo1 : LogicBlock {
		    /// <summary>
		    /// This no-argument variant asks whether any method on the instance is waiting on
		    /// Invoke or InvokeRepeating, and it branches the same way as the named variant.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable result;
		    public MonoBehaviourIsInvokingDo1() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("TRUE");
		        RegisterOutputTrigger("FALSE");
		    }
		    [EntryTrigger]
		    public void In() {        
		        // The same precondition as the named variant applies: with no as-cast or null
		        // test, the input must already be a MonoBehaviour.
		        MonoBehaviour mb = (MonoBehaviour) (MonoBehaviourIn.Value);
		        result.Value = mb.IsInvoking();
		        if ((bool) (result.Value)) {
		            ActivateTrigger();
		        } else {
		            ActivateTrigger("FALSE");
		        }
		    }
		}
		// MonoBehaviour.StartCoroutine() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.StartCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n")]
		[VisualLogicBlock("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourStartCoroutineDo : LogicBlock {
		    /// <summary>
		    /// Starts a coroutine from an IEnumerator that another block supplies. result receives
		    /// the Coroutine handle that Unity returns.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable routineIn;
		    public Variable routineOut;
		    public Variable result;
		    public MonoBehaviourStartCoroutineDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // routineIn must hold an IEnumerator or null, because any other type makes the
		        // cast throw. The coroutine runs on mb, so it lives only as long as that instance.
		        result.Value =  mb.StartCoroutine((IEnumerator) routineIn.Value);
		        routineOut.Value = routineIn.Value;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.StartCoroutine_Auto() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.StartCoroutine_Auto()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n")]
		[VisualLogicBlock("StartCoroutine_Auto", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourStartCoroutine_AutoDo : LogicBlock {
		    /// <summary>
		    /// Same flow as the IEnumerator StartCoroutine block, but it calls StartCoroutine_Auto.
		    /// The handle it returns goes into result.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable routineIn;
		    public Variable routineOut;
		    public Variable result;
		    public MonoBehaviourStartCoroutine_AutoDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // The IEnumerator rule from the StartCoroutine block applies, and routineOut is
		        // set only after the call returns.
		        result.Value =  mb.StartCoroutine_Auto((IEnumerator) routineIn.Value);
		        routineOut.Value = routineIn.Value;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.StartCoroutine() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.StartCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - result (Coroutine)\r\n")]
		[VisualLogicBlock("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourStartCoroutineDo1 : LogicBlock {
		    /// <summary>
		    /// Name-based overload: Unity finds the coroutine method by methodNameIn on mb and
		    /// passes valueIn to it as its single argument.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable valueIn;
		    public Variable valueOut;
		    public Variable result;
		    public MonoBehaviourStartCoroutineDo1() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // The (object) cast changes nothing, because Value is already passed as an object.
		        // Only the methodNameIn cast can fail, if it holds a non-string.
		        result.Value =  mb.StartCoroutine((string) methodNameIn.Value, (object) valueIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        valueOut.Value = valueIn.Value;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.StartCoroutine() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.StartCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - result (Coroutine)\r\n")]
		[VisualLogicBlock("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourStartCoroutineDo2 : LogicBlock {
		    /// <summary>
		    /// Name-based overload with no argument; the named method on mb must take no
		    /// parameters.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable result;
		    public MonoBehaviourStartCoroutineDo2() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // The returned Coroutine goes into result, so this block's result is a handle and
		        // not the instance, unlike the Invoke and Cancel blocks.
		        result.Value =  mb.StartCoroutine((string) methodNameIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        ActivateTrigger();
		    }
		}
		// MonoBehaviour.StopCoroutine() ////////////////////////////////////////////////////////////////////
		[VisualLogicBlockDescription("MonoBehaviour.StopCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
		[VisualLogicBlock("StopCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
		public class MonoBehaviourStopCoroutineDo : LogicBlock {
		    /// <summary>
		    /// Stops coroutines by method name. It also hands the instance back through result, not
		    /// a Coroutine.
		    /// </summary>
		    public Variable MonoBehaviourIn;
		    public Variable errorMessage;
		    public Variable methodNameIn;
		    public Variable methodNameOut;
		    public Variable result;
		    public MonoBehaviourStopCoroutineDo() {
		    }
		    public override void OnInitializeDefaultData() {
		        RegisterOutputTrigger("Exit");
		        RegisterOutputTrigger("Error");
		    }
		    [EntryTrigger]
		    public void In() {        
		        MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
		        if (mb == null) {
		            errorMessage.Value = "MonoBehaviour Instance is NULL";
		            ActivateTrigger("Error");
		            return;
		        }
		        // Matching is by name, so this pairs with the two string-based StartCoroutine
		        // blocks above. A coroutine started from an IEnumerator is not found this way.
		        mb.StopCoroutine((string) methodNameIn.Value);
		        methodNameOut.Value = methodNameIn.Value;
		        result.Value = mb;
		        ActivateTrigger();
		    }
		}
	
	
		
    
	#endregion // BLOCKS: MonoBehaviour methods

    
	#region BLOCKS: MonoBehaviour properties
	
	    // MonoBehaviour.gameobject ////////////////////////////////////////////////////////
	    [VisualLogicBlockDescription("Return gameObject (GameObject) property of MonoBehaviour")]
		[VisualLogicBlock("gameObject", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
		[Obsolete]
		public class MonoBehaviourgameObjectGet : LogicBlock {
        
	        /// <summary>
	        /// Getter block: it reads one property from the input instance into gameobjectOut, or
	        /// sends Error when the input is null or not a MonoBehaviour.
	        /// </summary>
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   gameobjectOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviourgameObjectGet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            // expected is always true, so whenever hasMonoBehaviour is true the else-if branch below
	            // runs. Exactly one exit fires on each entry.
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // gameObject is the GameObject this component is attached to. It is stored as
	                // a reference, so later blocks act on the live object.
	                gameobjectOut.Value = mono.gameObject;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
	    // MonoBehaviour.tag ////////////////////////////////////////////////////////
	    [VisualLogicBlockDescription("Return tag (String) property of MonoBehaviour")]
		[VisualLogicBlock("tag", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
		[Obsolete]
		public class MonoBehaviourtagGet : LogicBlock {
        
	        /// <summary>
	        /// Same getter pattern as gameObject, with one string output.
	        /// </summary>
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   tagOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviourtagGet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            // Here too expected is always true, so the two branches below cover every case and
	            // exactly one trigger fires.
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // Component.tag reads the tag of the attached GameObject, so every component
	                // on that object reports the same value.
	                tagOut.Value = mono.tag;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
		/// <summary>
		/// Setter block: it writes tagIn onto the instance and hands the instance back through
		/// MonoBehaviourOut for chaining.
		/// </summary>
		[VisualLogicBlock("tag", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
		[VisualLogicBlockDescription("Sets tag (String) property of MonoBehaviour")]
		[Obsolete]
		public class MonoBehaviourtagSet : LogicBlock {
        
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   tagIn;     
	        public  Variable   MonoBehaviourOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviourtagSet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            // expected is always true, so exactly one of the two branches runs on each entry.
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // tagIn must hold a string or null, or the cast throws. The tag lives on the
	                // GameObject, so the change is seen by every component attached to it.
	                mono.tag = (string) tagIn.Value;
	                // Output is written only after the assignment succeeds, so a failing cast or
	                // set leaves MonoBehaviourOut untouched and fires no trigger.
	                MonoBehaviourOut.Value = mono;
	                ActivateTrigger();
	            }
	        }
	    }
		
		
		// MonoBehaviour.name ////////////////////////////////////////////////////////
	    [VisualLogicBlockDescription("Return name (String) property of MonoBehaviour")]
		[Obsolete]
		[VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
		public class MonoBehaviournameGet : LogicBlock {
        
	        /// <summary>
	        /// Same getter pattern, returning the name as a string.
	        /// </summary>
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   nameOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviournameGet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // For a component, name is the name of its GameObject, so this matches what a
	                // gameObject block followed by a name read would give.
	                nameOut.Value = mono.name;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
		/// <summary>
		/// Setter counterpart of the name getter. It has the same null routing and hands the
		/// instance back through MonoBehaviourOut.
		/// </summary>
		[Obsolete]
		[VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
		[VisualLogicBlockDescription("Sets name (String) property of MonoBehaviour")]
		public class MonoBehaviournameSet : LogicBlock {
        
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   nameIn;     
	        public  Variable   MonoBehaviourOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviournameSet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // nameIn must hold a string or null. Renaming goes through the component to
	                // its GameObject, so every component on that object shows the new name.
	                mono.name = (string) nameIn.Value;
	                MonoBehaviourOut.Value = mono;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
		// MonoBehaviour.hideFlags ////////////////////////////////////////////////////////
	    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MonoBehaviour")]
		[Obsolete]
		[VisualLogicBlock("hideFlags", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
		public class MonoBehaviourhideFlagsGet : LogicBlock {
        
	        /// <summary>
	        /// Same getter pattern. The output pin is named hideflagsOut here, with a lowercase f,
	        /// while the setter uses hideFlagsIn.
	        /// </summary>
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   hideflagsOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviourhideFlagsGet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // hideFlags is an enum, so it is stored boxed and must be unboxed as HideFlags
	                // by any block that reads it.
	                hideflagsOut.Value = mono.hideFlags;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
		/// <summary>
		/// Setter counterpart of the hideFlags getter. It has the same null routing and hands the
		/// instance back through MonoBehaviourOut.
		/// </summary>
		[VisualLogicBlock("hideFlags", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
		[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MonoBehaviour")]
		[Obsolete]
		public class MonoBehaviourhideFlagsSet : LogicBlock {
        
	        public  Variable   MonoBehaviourIn;     
	        public  Variable   hideFlagsIn;     
	        public  Variable   MonoBehaviourOut;     

	        public Variable errorMessage;
	
	        public MonoBehaviourhideFlagsSet() {
	        }
	        public override void OnInitializeDefaultData() {
	            RegisterOutputTrigger("Exit");
	            RegisterOutputTrigger("Error");
	        }
	
	
	        [EntryTrigger]
	        public void In() {        
	            bool expected = true;
	            MonoBehaviour mono = MonoBehaviourIn.Value as MonoBehaviour;
	            bool hasMonoBehaviour = mono != null;
	            if (hasMonoBehaviour == false) {
	                errorMessage.Value = "MonoBehaviour is NULL";
	                ActivateTrigger("Error");
	            } else 
	                if (hasMonoBehaviour == expected) {
	                // The unboxing cast requires hideFlagsIn to hold a boxed HideFlags value; a
	                // value of an unrelated type throws InvalidCastException before anything is
	                // changed.
	                mono.hideFlags = (HideFlags) hideFlagsIn.Value;
	                MonoBehaviourOut.Value = mono;
	                ActivateTrigger();
	            }
	        }
	    }
	    
	    
		
	#endregion // BLOCKS: MonoBehaviour properties
}
