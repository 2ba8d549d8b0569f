/*
 * Wraps members of Unity's PhysicMaterial as visual logic blocks: a getter and a setter for each
 * property, a GetInstanceID call and two creation blocks. Each block registers Exit and Error
 * output triggers in OnInitializeDefaultData and does its work when its In entry trigger fires.
 * The property and GetInstanceID blocks read the material from PhysicMaterialIn. If it is missing
 * they write errorMessage and fire Error; otherwise they do one property access or call and fire
 * the parameterless trigger. Setters change the material in place and pass the same reference on
 * through PhysicMaterialOut, so several setters can be chained on one material.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads staticFriction2 each time In fires; staticfriction2Out keeps the last value read until
	/// a later successful run, because the Error path leaves it untouched.
	/// </summary>
	[VisualLogicBlockDescription("Return staticFriction2 (Single) property of PhysicMaterial")]
	[VisualLogicBlock("staticFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialstaticFriction2Get : LogicBlock
	{	
		/// <summary>
		/// The as cast below turns both a null value and any object that is not a PhysicMaterial
		/// into null, so either one takes the Error path.
		/// </summary>
		public Variable PhysicMaterialIn;
		public Variable staticfriction2Out;
		/// <summary>
		/// Written only on failure; a later successful run does not clear it.
		/// </summary>
		public Variable errorMessage;
		public PhysicMaterialstaticFriction2Get()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			// test is either true or false, so exactly one branch runs and exactly one trigger
			// fires per call.
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// The output is set before the trigger fires, so downstream blocks see it; for
				// example, a material with staticFriction2 of 0.6 leaves 0.6 in
				// staticfriction2Out.
				staticfriction2Out.Value = PhysicMaterialIn.staticFriction2;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Writes staticFriction2 on the given material, then forwards that same material.
	/// </summary>
	[VisualLogicBlockDescription("Sets staticFriction2 (Single) property of PhysicMaterial")]
	[VisualLogicBlock("staticFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialstaticFriction2Set : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable staticFriction2In;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialstaticFriction2Set()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// The cast expects staticFriction2In to hold a float; a value of another type
				// makes the cast throw out of In instead of reaching the Error trigger.
				PhysicMaterialIn.staticFriction2 = (Single)staticFriction2In.Value;
				// Assigned after the write, so the forwarded reference already carries the new
				// value; it is the input object itself, not a copy.
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Return frictionCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	[VisualLogicBlock("frictionCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionCombineGet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable frictioncombineOut;
		public Variable errorMessage;
		public PhysicMaterialfrictionCombineGet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// Stores the PhysicMaterialCombine enum value in frictioncombineOut.
				frictioncombineOut.Value = PhysicMaterialIn.frictionCombine;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Sets frictionCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	[VisualLogicBlock("frictionCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialfrictionCombineSet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable frictionCombineIn;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialfrictionCombineSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// On the Error path the material is absent, so no write happens and
				// PhysicMaterialOut keeps its previous value.
				PhysicMaterialIn.frictionCombine = (PhysicMaterialCombine)frictionCombineIn.Value;
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Return bounceCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	[VisualLogicBlock("bounceCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialbounceCombineGet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable bouncecombineOut;
		public Variable errorMessage;
		public PhysicMaterialbounceCombineGet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// Same pattern as the frictionCombine getter, reading the combine mode used for
				// bounciness.
				bouncecombineOut.Value = PhysicMaterialIn.bounceCombine;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Sets bounceCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	[VisualLogicBlock("bounceCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialbounceCombineSet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable bounceCombineIn;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialbounceCombineSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// The cast expects bounceCombineIn to hold a PhysicMaterialCombine value; the
				// material changes only when this line completes.
				PhysicMaterialIn.bounceCombine = (PhysicMaterialCombine)bounceCombineIn.Value;
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Return frictionDirection (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionDirectionGet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable frictiondirectionOut;
		public Variable errorMessage;
		public PhysicMaterialfrictionDirectionGet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// Vector3 is a struct, so the output holds a copy; changing that copy later does
				// not affect the material.
				frictiondirectionOut.Value = PhysicMaterialIn.frictionDirection;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Sets frictionDirection (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialfrictionDirectionSet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable frictionDirectionIn;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialfrictionDirectionSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// frictionDirectionIn must hold a Vector3; the assignment copies the vector into
				// the material.
				PhysicMaterialIn.frictionDirection = (Vector3)frictionDirectionIn.Value;
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Reads the name inherited by the material, with the same null check as the other getters.
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of PhysicMaterial")]
	[VisualLogicBlock("name", "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Get")]
	[Obsolete]
	public class PhysicMaterialnameGet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable nameOut;
		public Variable errorMessage;
		public PhysicMaterialnameGet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// Writes the material's name into nameOut.
				nameOut.Value = PhysicMaterialIn.name;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Sets name (String) property of PhysicMaterial")]
	[VisualLogicBlock("name", "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Set")]
	[Obsolete]
	public class PhysicMaterialnameSet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable nameIn;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialnameSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// A null nameIn value passes the String cast and is handed to the name setter as
				// null instead of failing the cast.
				PhysicMaterialIn.name = (String)nameIn.Value;
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of PhysicMaterial")]
	[VisualLogicBlock("hideFlags", "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Get")]
	[Obsolete]
	public class PhysicMaterialhideFlagsGet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable hideflagsOut;
		public Variable errorMessage;
		public PhysicMaterialhideFlagsGet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// Outputs the HideFlags enum value as read from the material.
				hideflagsOut.Value = PhysicMaterialIn.hideFlags;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of PhysicMaterial")]
	[VisualLogicBlock("hideFlags", "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Set")]
	[Obsolete]
	public class PhysicMaterialhideFlagsSet : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable hideFlagsIn;
		public Variable PhysicMaterialOut;
		public Variable errorMessage;
		public PhysicMaterialhideFlagsSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			const bool logic = true;
			PhysicMaterial PhysicMaterialIn = this.PhysicMaterialIn.Value as PhysicMaterial;
			bool test = PhysicMaterialIn != null;
			if (test == false)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
			} else if (test == logic) {
				// The cast expects a HideFlags value; the flags take effect on the material before
				// it is forwarded.
				PhysicMaterialIn.hideFlags = (HideFlags)hideFlagsIn.Value;
				PhysicMaterialOut.Value = PhysicMaterialIn;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Uses an early return instead of the if/else of the property blocks. Its error text differs
	/// ("PhysicMaterial Instance is NULL"), which matters to anything that compares errorMessage.
	/// </summary>
	[VisualLogicBlockDescription("PhysicMaterial.GetInstanceID()\r\n\r\nInput parameters:\r\n - PhysicMaterial Instance (PhysicMaterial)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Do")]
	[Obsolete]
	public class PhysicMaterialGetInstanceIDDo : LogicBlock
	{	
		public Variable PhysicMaterialIn;
		public Variable errorMessage;
		public Variable result;
		
		public PhysicMaterialGetInstanceIDDo()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			if (inst == null) {
				errorMessage.Value = "PhysicMaterial Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// result is written only on success; the Error path leaves it as it was.
			result.Value = inst.GetInstanceID();
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Creates a new material from no inputs; any exception during creation is caught and reported
	/// through errorMessage and Error.
	/// </summary>
	[VisualLogicBlockDescription("PhysicMaterial Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of PhysicMaterial)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Create")]
	public class PhysicMaterialConstructor : LogicBlock
	{	
		public Variable result;
		public Variable errorMessage;
		public PhysicMaterialConstructor()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			try {
				// If the constructor throws, this assignment never happens, so result keeps
				// whatever it held before.
				result.Value = new PhysicMaterial();
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}		
	}
	/// <summary>
	/// Creates a material with a given name and echoes that name to nameOut.
	/// </summary>
	[VisualLogicBlockDescription("PhysicMaterial Constructor\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Instance of PhysicMaterial)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Create")]
	public class PhysicMaterialConstructor1 : LogicBlock
	{	
		public Variable nameIn;
		public Variable nameOut;
		public Variable result;
		public Variable errorMessage;
		public PhysicMaterialConstructor1()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			try {
				// The string cast lets a null name through to the constructor; a non-string value
				// throws and is handled by the catch.
				result.Value = new PhysicMaterial((string)nameIn.Value);
				// Set after result, so nameOut changes only when creation succeeded; it passes the
				// input value through unchanged.
				nameOut.Value = nameIn.Value;
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}		
	}
}
