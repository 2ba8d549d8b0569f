/*
 * Wraps single Unity engine calls and ParticleAnimator property reads and writes as visual logic
 * blocks, which a graph runtime starts through each block's In entry trigger. Each block registers
 * its named output triggers in OnInitializeDefaultData, reads inputs from public Variable fields,
 * writes results into other Variable fields and then fires a trigger so the graph continues. Apart
 * from the FindObjectsOfTypeIncludingAssets block, each block converts its target input with an as
 * cast. When that cast yields null, the block writes a message into errorMessage and fires
 * "Error"; otherwise it fires the no-argument trigger. Set blocks also pass the changed animator
 * out so later blocks can chain on the same instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Returns the objects of the input type that Unity finds, assets included, and has no Error
	/// branch. The input is cast straight to System.Type, so a value of any other type throws
	/// InvalidCastException before any output is written or any trigger fires.
	/// </summary>
	[VisualLogicBlockAttribute("FindObjectsOfTypeIncludingAssets", "UnityEngine/Object", ParentName = "Object Do")]
	[VisualLogicBlockDescriptionAttribute("Object.FindObjectsOfTypeIncludingAssets()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
	public class ObjectFindObjectsOfTypeIncludingAssetsDo : LogicBlock {
		public Variable typeIn;
		/// <summary>
		/// Receives the same reference as typeIn after the call, so the type can be wired on to
		/// later blocks without reading typeIn again.
		/// </summary>
		public Variable typeOut;
		/// <summary>
		/// Holds the Object[] from the last successful call and is overwritten on each one.
		/// </summary>
		public Variable result;
		/// <summary>
		/// The constructor has an empty body, and all trigger setup happens in
		/// OnInitializeDefaultData.
		/// </summary>
		public ObjectFindObjectsOfTypeIncludingAssetsDo() {
		}
		public override void OnInitializeDefaultData() { 
			// Only "Exit" is registered here because In never takes a failure path; further
			// outgoing triggers come from ActivateCustomTriggers.
			RegisterOutputTrigger("Exit");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			// Both outputs are written before any trigger fires, so blocks reached from either the
			// standard trigger or the custom triggers see the new array and type.
			result.Value = UnityEngine.Object.FindObjectsOfTypeIncludingAssets((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// The standard trigger is fired first and the custom triggers second, and each fires
			// on every call that gets this far.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/**<summary>Whether logic block has dynamic custom triggers to be activated</summary>*/
		public override bool GetUseCustomTriggers()	{ return true; }
	}
	/// <summary>
	/// Reads the instance ID of any UnityEngine.Object. An empty input and an input of the wrong
	/// type both go to the Error trigger instead of throwing.
	/// </summary>
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Object", ParentName = "Object Do")]
	[VisualLogicBlockDescriptionAttribute("Object.GetInstanceID()\r\n\r\nInput parameters:\r\n - Object Instance (UnityEngine.Object)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class ObjectGetInstanceIDDo : LogicBlock {
		public Variable ObjectIn;
		public Variable errorMessage;
		public Variable result;
		public ObjectGetInstanceIDDo() {
		}
		public override void OnInitializeDefaultData() { 
			// The "Error" name registered here is the same string In passes to ActivateTrigger on
			// failure, and the two are matched only by this spelling.
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			// The as cast yields null both for an empty input and for a value that is not a
			// UnityEngine.Object, for example a boxed int 5, so both cases take the Error path.
			UnityEngine.Object myObject = ObjectIn.Value as UnityEngine.Object;
			// Because myObject is typed UnityEngine.Object, this comparison uses Unity's
			// overloaded equality, which also treats a destroyed object as null.
			if (myObject == null) { 	
				// The message is written before the trigger fires so blocks on the Error branch
				// can read it, and result keeps whatever it held before.
				errorMessage.Value = "Object Instance is NULL";
				ActivateTrigger("Error");
				return;
			};
			// errorMessage is not cleared on success, so it can still hold text from an earlier
			// failed call.
			result.Value = myObject.GetInstanceID();
			ActivateTrigger();
		}
	}
	/// <summary>
	/// First of the ParticleAnimator getter blocks. Each getter reads one property into its Out
	/// variable and shares the null handling shown here, so these notes also hold for the later Get
	/// blocks.
	/// </summary>
	[VisualLogicBlockAttribute("doesAnimateColor", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return doesAnimateColor (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatordoesAnimateColorGet : LogicBlock {
		/// <summary>
		/// May hold any value; only a live ParticleAnimator passes the check in In.
		/// </summary>
		public Variable ParticleAnimatorIn;
		public Variable doesanimatecolorOut;
		public Variable errorMessage;
		public ParticleAnimatordoesAnimateColorGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			// condition is always true, so the second test below reduces to isValueOk, which is
			// true whenever execution gets past the early return.
			bool condition = true;
			// An empty input and any other component type, such as a Transform, both become null
			// here rather than throwing.
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// val is typed as a Unity object, so this uses Unity's overloaded inequality, and an
			// animator that has been destroyed counts as not ok.
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				// The message is the same whether the input was empty, of the wrong type or
				// destroyed.
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// The value is read once per call; the output does not follow later changes to the
				// animator until In runs again.
				doesanimatecolorOut.Value = val.doesAnimateColor;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// First of the setter blocks. Each setter writes one input value into an animator property,
	/// then forwards the same animator through ParticleAnimatorOut.
	/// </summary>
	[VisualLogicBlockAttribute("doesAnimateColor", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets doesAnimateColor (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatordoesAnimateColorSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		/// <summary>
		/// Must hold a boxed bool when In runs, because the unboxing below accepts no other type.
		/// </summary>
		public Variable doesAnimateColorIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatordoesAnimateColorSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			// The animator is checked before the value input is unboxed, so a missing animator
			// reports Error even if the value input is also invalid.
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// (bool) is an unboxing conversion. A null value throws NullReferenceException,
				// and any other type, even an int 1, throws InvalidCastException. Either exception
				// leaves In before the output is set or any trigger fires.
				val.doesAnimateColor = (bool)doesAnimateColorIn.Value;
				// The property is set before the animator is forwarded, so blocks wired to
				// ParticleAnimatorOut see the new value through the same reference held in val.
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads the world-space rotation axis, a Vector3, with the shared getter handling.
	/// </summary>
	[VisualLogicBlockAttribute("worldRotationAxis", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return worldRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorworldRotationAxisGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable worldrotationaxisOut;
		public Variable errorMessage;
		public ParticleAnimatorworldRotationAxisGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// Vector3 is a struct, so the value written out is a snapshot, and changing the
				// animator's axis later does not alter it.
				worldrotationaxisOut.Value = val.worldRotationAxis;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes the world rotation axis from a Vector3 input.
	/// </summary>
	[VisualLogicBlockAttribute("worldRotationAxis", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets worldRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorworldRotationAxisSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable worldRotationAxisIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorworldRotationAxisSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// (Vector3) unboxes, so a Vector2 or Vector4 input throws InvalidCastException
				// because unboxing needs the exact type, even though Unity defines implicit
				// conversions between these vector types.
				val.worldRotationAxis = (Vector3)worldRotationAxisIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads the local rotation axis, a Vector3, with the same snapshot behaviour as the world axis
	/// getter.
	/// </summary>
	[VisualLogicBlockAttribute("localRotationAxis", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return localRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorlocalRotationAxisGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable localrotationaxisOut;
		public Variable errorMessage;
		public ParticleAnimatorlocalRotationAxisGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				localrotationaxisOut.Value = val.localRotationAxis;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes the local rotation axis and forwards the animator.
	/// </summary>
	[VisualLogicBlockAttribute("localRotationAxis", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets localRotationAxis (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorlocalRotationAxisSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable localRotationAxisIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorlocalRotationAxisSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// The same exact-type unboxing rule as the world axis setter applies, so only a
				// boxed Vector3 is accepted.
				val.localRotationAxis = (Vector3)localRotationAxisIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads sizeGrow as a float.
	/// </summary>
	[VisualLogicBlockAttribute("sizeGrow", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return sizeGrow (Single) property of ParticleAnimator")]
	public class ParticleAnimatorsizeGrowGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable sizegrowOut;
		public Variable errorMessage;
		public ParticleAnimatorsizeGrowGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				sizegrowOut.Value = val.sizeGrow;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes sizeGrow from a float input.
	/// </summary>
	[VisualLogicBlockAttribute("sizeGrow", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets sizeGrow (Single) property of ParticleAnimator")]
	public class ParticleAnimatorsizeGrowSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable sizeGrowIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorsizeGrowSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// (float) unboxes, so the input must be a boxed Single. A boxed double 0.5 or int
				// 1 throws InvalidCastException, even though both convert to float outside boxing.
				val.sizeGrow = (float)sizeGrowIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads rndForce as a Vector3 snapshot.
	/// </summary>
	[VisualLogicBlockAttribute("rndForce", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return rndForce (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorrndForceGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable rndforceOut;
		public Variable errorMessage;
		public ParticleAnimatorrndForceGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				rndforceOut.Value = val.rndForce;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes rndForce from a Vector3 input.
	/// </summary>
	[VisualLogicBlockAttribute("rndForce", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets rndForce (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorrndForceSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable rndForceIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorrndForceSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// Only a boxed Vector3 is accepted, and a null input throws NullReferenceException
				// before the output or trigger.
				val.rndForce = (Vector3)rndForceIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads force as a Vector3 snapshot.
	/// </summary>
	[VisualLogicBlockAttribute("force", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return force (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorforceGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable forceOut;
		public Variable errorMessage;
		public ParticleAnimatorforceGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				forceOut.Value = val.force;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes force from a Vector3 input, with the same exact-type rule as the other vector
	/// setters.
	/// </summary>
	[VisualLogicBlockAttribute("force", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets force (Vector3) property of ParticleAnimator")]
	public class ParticleAnimatorforceSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable forceIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorforceSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				val.force = (Vector3)forceIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads damping as a float.
	/// </summary>
	[VisualLogicBlockAttribute("damping", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return damping (Single) property of ParticleAnimator")]
	public class ParticleAnimatordampingGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable dampingOut;
		public Variable errorMessage;
		public ParticleAnimatordampingGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				dampingOut.Value = val.damping;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes damping from a float input.
	/// </summary>
	[VisualLogicBlockAttribute("damping", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets damping (Single) property of ParticleAnimator")]
	public class ParticleAnimatordampingSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable dampingIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatordampingSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// Same exact-Single unboxing as the sizeGrow setter, so a boxed double 1.0 throws
				// rather than being narrowed.
				val.damping = (float)dampingIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads autodestruct as a bool.
	/// </summary>
	[VisualLogicBlockAttribute("autodestruct", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return autodestruct (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatorautodestructGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable autodestructOut;
		public Variable errorMessage;
		public ParticleAnimatorautodestructGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				autodestructOut.Value = val.autodestruct;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes autodestruct from a bool input.
	/// </summary>
	[VisualLogicBlockAttribute("autodestruct", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets autodestruct (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatorautodestructSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable autodestructIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorautodestructSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// Only a boxed bool passes this unboxing, so a string such as "true" throws
				// InvalidCastException.
				val.autodestruct = (bool)autodestructIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Reads colorAnimation, a Color array.
	/// </summary>
	[VisualLogicBlockAttribute("colorAnimation", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return colorAnimation (Color[]) property of ParticleAnimator")]
	public class ParticleAnimatorcolorAnimationGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable coloranimationOut;
		public Variable errorMessage;
		public ParticleAnimatorcolorAnimationGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// The array is placed in the output just as the property getter returns it. Its
				// length is not checked, so an empty array passes through as is.
				coloranimationOut.Value = val.colorAnimation;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// Writes colorAnimation from a Color array input.
	/// </summary>
	[VisualLogicBlockAttribute("colorAnimation", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
 	[VisualLogicBlockDescriptionAttribute("Sets colorAnimation (Color[]) property of ParticleAnimator")]
	public class ParticleAnimatorcolorAnimationSet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable colorAnimationIn;
		public Variable ParticleAnimatorOut;
		public Variable errorMessage;
		public ParticleAnimatorcolorAnimationSet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// (Color[]) is a reference cast, so unlike the value-type setters a null input
				// passes the cast and is handed to the property setter. A Color32[] or object[]
				// input throws InvalidCastException.
				val.colorAnimation = (Color[])colorAnimationIn.Value;
				ParticleAnimatorOut.Value = val;
				ActivateTrigger();
			};
		}
	}
	/// <summary>
	/// [Obsolete] makes the compiler warn wherever this class is referenced. It is grouped under
	/// the "[Inherited]" parent because transform comes from Component rather than from
	/// ParticleAnimator itself.
	/// </summary>
	[VisualLogicBlockAttribute("transform", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
 	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatortransformGet : LogicBlock {
		public Variable ParticleAnimatorIn;
		public Variable transformOut;
		public Variable errorMessage;
		public ParticleAnimatortransformGet() {
		}
		public override void OnInitializeDefaultData() { 
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
		}
		/**<summary>Entry point for logic block</summary>*/
		[EntryTriggerAttribute] public void In() {	
			bool condition = true;
			UnityEngine.ParticleAnimator val = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool isValueOk = (val != null);
			if (isValueOk == false) { 	
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			};
			if (isValueOk == condition) { 	
				// The as cast has already passed, so val is a live component here, and the output
				// receives its Transform reference.
				transformOut.Value = val.transform;
				ActivateTrigger();
			};
		}
	}
}
