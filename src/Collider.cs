/*
 * Exposes single properties of a Unity Collider as visual logic blocks, one LogicBlock class per
 * property read or write. Each block registers an Exit and an Error output trigger when its
 * default data is set up, then does its work when In runs. In reads the collider from ColliderIn.
 * If that value is null, destroyed or not a Collider, In writes errorMessage and fires Error
 * without touching any output. Otherwise a getter copies one property into its output variable,
 * while a setter first writes the input value onto the collider and then hands the same collider
 * on through ColliderOut, firing the parameterless trigger last in both cases.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Display name, category path and ParentName are the registration data for the block;
	/// ParentName puts it in the Collider Set group with the isTrigger, material and sharedMaterial
	/// setters below.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/Collider", ParentName = "Collider Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Collider")]
	public class ColliderenabledSet : LogicBlock
	{
		/// <summary>
		/// Must hold a live Collider when In runs. Any other value, including another component
		/// type such as a Rigidbody, takes the Error path with the same message as a real null.
		/// </summary>
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Read only after the collider check and converted with an explicit Boolean cast, so it
		/// must hold a bool. A value that cannot be cast throws out of In instead of firing Error,
		/// and the collider is then left unchanged.
		/// </summary>
		public Variable/*(System.Boolean)*/ enabledIn=null;
		/// <summary>
		/// Receives the very collider that was modified, so blocks on the success path can chain
		/// further changes on the same instance.
		/// </summary>
		public Variable/*(UnityEngine.Collider)*/ ColliderOut=null;
		/// <summary>
		/// Written only on failure; a successful run leaves any earlier message in place.
		/// </summary>
		public Variable/*(System.String)*/ errorMessage=null;
		

		/// <summary>
		/// Registers the Error trigger that In fires by name, together with Exit; both names must
		/// match the strings used in In exactly.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
			
			
			
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			// The as operator binds tighter than !=, so the cast result is what gets compared.
			// Because the comparison uses Unity's overloaded equality for Collider, a destroyed
			// collider also counts as null here, so In does not go on to call into a dead object.
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			// On this path the output variables keep whatever they held before; only errorMessage
			// is changed, then Error fires and In ends.
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Reached only with setResult true, because the false case already returned, so at
			// this point the branch is always taken.
			if (setResult == asWideAsPossible) 
			{				
				
				// The cast is repeated because setResult kept only the bool result of the test,
				// not the typed reference.
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				var _enabled = (/*<System.Boolean> */(System.Boolean)enabledIn.Value);
				
				// Assigning false removes the collider from collision and trigger handling until a
				// later write sets it back to true.
				_Collider.enabled=_enabled;
				
				// Written before the trigger fires so that blocks on the success path read the
				// updated collider and not an older value.
				ColliderOut.Value/*(UnityEngine.Collider)*/ = _Collider;
				// The parameterless call is the success exit, kept apart from the named Error
				// trigger fired on the failure path.
				ActivateTrigger();
			}
		}		
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter blocks follow the same check-then-act shape as the setter above. They differ only in
	/// the property read and the output variable, and they have no ColliderOut.
	/// </summary>
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/Collider", ParentName = "Collider Get")]
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of Collider")]
	public class ColliderattachedRigidbodyGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Can receive null when the collider has no Rigidbody. That case still ends on the success
		/// trigger, because only a missing collider leads to Error.
		/// </summary>
		public Variable/*(UnityEngine.Rigidbody)*/ attachedrigidbodyOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			// The same test as in the setters. For example, a Rigidbody placed in ColliderIn gives
			// null from the as cast and produces the "Collider is NULL" message, even though the
			// input was not empty.
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// attachedRigidbody reports the Rigidbody the collider is attached to, which may
				// sit on a parent GameObject rather than on the collider's own object.
				attachedrigidbodyOut.Value/*(UnityEngine.Rigidbody)*/ = _Collider.attachedRigidbody;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Shares the display name isTrigger with the setter further down. Only ParentName and the
	/// class name tell the two apart in the block catalogue.
	/// </summary>
	[VisualLogicBlock("isTrigger", "UnityEngine/Collider", ParentName = "Collider Get")]
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of Collider")]
	public class ColliderisTriggerGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Holds a bool copied at the moment In runs; later changes to the collider do not update
		/// it.
		/// </summary>
		public Variable/*(System.Boolean)*/ istriggerOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// As in the other blocks, only true reaches here, so the read below always happens
			// after a successful check.
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				istriggerOut.Value/*(System.Boolean)*/ = _Collider.isTrigger;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Setter twin of ColliderisTriggerGet; it lives in Collider Set, so the two do not clash
	/// despite the equal display name.
	/// </summary>
	[VisualLogicBlock("isTrigger", "UnityEngine/Collider", ParentName = "Collider Set")]
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of Collider")]
	public class ColliderisTriggerSet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Cast to Boolean the same way as enabledIn, with the same requirement that it hold a
		/// bool.
		/// </summary>
		public Variable/*(System.Boolean)*/ isTriggerIn=null;
		public Variable/*(UnityEngine.Collider)*/ ColliderOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				var _isTrigger = (/*<System.Boolean> */(System.Boolean)isTriggerIn.Value);
				
				// With true the collider stops giving physical collision responses and reports
				// trigger overlaps instead; false restores solid contact.
				_Collider.isTrigger=_isTrigger;
				
				// The same instance goes out, so a getter chained after this block sees the new
				// flag straight away.
				ColliderOut.Value/*(UnityEngine.Collider)*/ = _Collider;
				ActivateTrigger();
			}
		}		
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/Collider", ParentName = "Collider Get")]
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of Collider")]
	public class CollidermaterialGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Receives the collider's own material instance, so edits made through this output affect
		/// this collider and not others that share the asset.
		/// </summary>
		public Variable/*(UnityEngine.PhysicMaterial)*/ materialOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Reading material clones the shared physic material the first time it is
				// accessed, so repeated runs of this block return the same per-collider copy and
				// do not create new ones each time.
				materialOut.Value/*(UnityEngine.PhysicMaterial)*/ = _Collider.material;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/Collider", ParentName = "Collider Set")]
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of Collider")]
	public class CollidermaterialSet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Converted with a reference cast, so a null value passes through and clears the material,
		/// while a value of another type throws before the collider is touched.
		/// </summary>
		public Variable/*(UnityEngine.PhysicMaterial)*/ materialIn=null;
		public Variable/*(UnityEngine.Collider)*/ ColliderOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				// Unlike the Boolean setters, this cast accepts null. The assignment below then
				// runs with null instead of failing.
				var _material = (/*<UnityEngine.PhysicMaterial> */(UnityEngine.PhysicMaterial)materialIn.Value);
				
				// Assigning here replaces the collider's material; the input object itself is not
				// copied.
				_Collider.material=_material;
				
				ColliderOut.Value/*(UnityEngine.Collider)*/ = _Collider;
				ActivateTrigger();
			}
		}		
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of Collider")]
	public class CollidersharedMaterialGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Holds the shared asset reference, so a change made through it reaches every collider
		/// that uses that material.
		/// </summary>
		public Variable/*(UnityEngine.PhysicMaterial)*/ sharedmaterialOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// sharedMaterial returns the asset without cloning, which is the key difference
				// from CollidermaterialGet above.
				sharedmaterialOut.Value/*(UnityEngine.PhysicMaterial)*/ = _Collider.sharedMaterial;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of Collider")]
	public class CollidersharedMaterialSet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Cast the same way as materialIn, so null is accepted and assigned as-is.
		/// </summary>
		public Variable/*(UnityEngine.PhysicMaterial)*/ sharedMaterialIn=null;
		public Variable/*(UnityEngine.Collider)*/ ColliderOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				var _sharedMaterial = (/*<UnityEngine.PhysicMaterial> */(UnityEngine.PhysicMaterial)sharedMaterialIn.Value);
				
				// Only the reference is swapped. Colliders that already used the old material keep
				// it unless they are set as well.
				_Collider.sharedMaterial=_sharedMaterial;
				
				// Same chaining rule as the other setters: the collider is published only after
				// the write succeeds.
				ColliderOut.Value/*(UnityEngine.Collider)*/ = _Collider;
				ActivateTrigger();
			}
		}		
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bounds", "UnityEngine/Collider", ParentName = "Collider Get")]
	[VisualLogicBlockDescription("Return bounds (Bounds) property of Collider")]
	public class ColliderboundsGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Holds a Bounds value, which is a struct, so the box is copied at call time and does not
		/// follow later movement of the collider.
		/// </summary>
		public Variable/*(UnityEngine.Bounds)*/ boundsOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// bounds is the world-space axis-aligned box around the collider, read fresh on
				// every run of In.
				boundsOut.Value/*(UnityEngine.Bounds)*/ = _Collider.bounds;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Grouped as inherited because transform belongs to Component rather than Collider. The
	/// Obsolete attribute makes the compiler warn wherever this class is referenced in code.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Collider")]
	[Obsolete()]
	public class CollidertransformGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		public Variable/*(UnityEngine.Transform)*/ transformOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// A live component always has a Transform, so on this path the output receives a
				// non-null value.
				transformOut.Value/*(UnityEngine.Transform)*/ = _Collider.transform;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Like the other blocks in the inherited group, this one carries Obsolete and reads a
	/// component shortcut instead of a Collider member.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Collider")]
	[Obsolete()]
	public class ColliderrigidbodyGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// May receive null when the collider's GameObject carries no Rigidbody, and the block
		/// still takes the success trigger.
		/// </summary>
		public Variable/*(UnityEngine.Rigidbody)*/ rigidbodyOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// This shortcut looks only at the collider's own GameObject. For a collider under
				// a parent Rigidbody it can therefore be null while attachedRigidbody is not.
				rigidbodyOut.Value/*(UnityEngine.Rigidbody)*/ = _Collider.rigidbody;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Collider")]
	[Obsolete()]
	public class CollidercameraGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when the GameObject has no Camera; callers must test this output, because no Error
		/// is raised for it.
		/// </summary>
		public Variable/*(UnityEngine.Camera)*/ cameraOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Null results from shortcut getters like this one still end on the parameterless
				// trigger, since the only failure check is on ColliderIn.
				cameraOut.Value/*(UnityEngine.Camera)*/ = _Collider.camera;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("light", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Collider")]
	[Obsolete()]
	public class ColliderlightGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Same rule as cameraOut: a missing Light component arrives here as null and is not
		/// reported through errorMessage.
		/// </summary>
		public Variable/*(UnityEngine.Light)*/ lightOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Reads the Light on the collider's own GameObject, not one on a parent or child.
				lightOut.Value/*(UnityEngine.Light)*/ = _Collider.light;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Collider")]
	[Obsolete()]
	public class CollideranimationGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Receives null when no Animation component is present, and the block still fires the
		/// success trigger.
		/// </summary>
		public Variable/*(UnityEngine.Animation)*/ animationOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Follows the same order as every getter: validate the input, read the property,
				// store it, then fire the trigger.
				animationOut.Value/*(UnityEngine.Animation)*/ = _Collider.animation;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Collider")]
	[Obsolete()]
	public class ColliderconstantForceGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when the object has no ConstantForce; the success path is taken either way.
		/// </summary>
		public Variable/*(UnityEngine.ConstantForce)*/ constantforceOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// The output is written before the trigger fires, so downstream blocks never see a
				// stale value from an earlier run.
				constantforceOut.Value/*(UnityEngine.ConstantForce)*/ = _Collider.constantForce;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Collider")]
	[Obsolete()]
	public class ColliderrendererGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Receives the Renderer on the collider's GameObject, or null when it has none.
		/// </summary>
		public Variable/*(UnityEngine.Renderer)*/ rendererOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// A null read here is not an error for this block; only a missing or destroyed
				// ColliderIn sends control to Error.
				rendererOut.Value/*(UnityEngine.Renderer)*/ = _Collider.renderer;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Collider")]
	[Obsolete()]
	public class CollideraudioGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Holds the AudioSource on the same GameObject, or null when none is attached.
		/// </summary>
		public Variable/*(UnityEngine.AudioSource)*/ audioOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Same check-then-read pattern as every getter in this group, with the audio
				// shortcut as the value source.
				audioOut.Value/*(UnityEngine.AudioSource)*/ = _Collider.audio;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Collider")]
	[Obsolete()]
	public class ColliderguiTextGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when no GUIText is present; the block still fires the success trigger.
		/// </summary>
		public Variable/*(UnityEngine.GUIText)*/ guitextOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Read only after the collider check, so the call is never made on a missing or
				// destroyed collider.
				guitextOut.Value/*(UnityEngine.GUIText)*/ = _Collider.guiText;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Collider")]
	[Obsolete()]
	public class CollidernetworkViewGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// May receive null when the GameObject has no NetworkView.
		/// </summary>
		public Variable/*(UnityEngine.NetworkView)*/ networkviewOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Copies the reference as found; nothing here checks whether the returned
				// component is usable.
				networkviewOut.Value/*(UnityEngine.NetworkView)*/ = _Collider.networkView;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Collider")]
	[Obsolete()]
	public class ColliderguiTextureGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when no GUITexture is attached, and no error message is written for that case.
		/// </summary>
		public Variable/*(UnityEngine.GUITexture)*/ guitextureOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// The value is stored before ActivateTrigger so that downstream blocks read this
				// run's result.
				guitextureOut.Value/*(UnityEngine.GUITexture)*/ = _Collider.guiTexture;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Collider")]
	[Obsolete()]
	public class CollidercolliderGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Differs from ColliderIn only in case. It is the output, filled from the collider
		/// shortcut on the same GameObject.
		/// </summary>
		public Variable/*(UnityEngine.Collider)*/ colliderOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// When the GameObject carries several colliders, the shortcut returns one of them,
				// which need not be the instance given in ColliderIn.
				colliderOut.Value/*(UnityEngine.Collider)*/ = _Collider.collider;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Collider")]
	[Obsolete()]
	public class ColliderhingeJointGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when no HingeJoint is present on the collider's GameObject; the block still takes
		/// the success trigger.
		/// </summary>
		public Variable/*(UnityEngine.HingeJoint)*/ hingejointOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Same ordering as the sibling getters: store the output first, then fire the
				// trigger.
				hingejointOut.Value/*(UnityEngine.HingeJoint)*/ = _Collider.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Collider")]
	[Obsolete()]
	public class ColliderparticleEmitterGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Receives null when no ParticleEmitter is attached.
		/// </summary>
		public Variable/*(UnityEngine.ParticleEmitter)*/ particleemitterOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// Read only after the guard, so a destroyed collider never reaches this call.
				particleemitterOut.Value/*(UnityEngine.ParticleEmitter)*/ = _Collider.particleEmitter;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unlike its siblings in the inherited group, this block has no Obsolete attribute, so
	/// referencing the class in code produces no compiler warning.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Collider")]
	public class ColliderparticleSystemGet : LogicBlock
	{
		public Variable/*(UnityEngine.Collider)*/ ColliderIn=null;
		/// <summary>
		/// Null when the GameObject has no ParticleSystem; this still counts as success.
		/// </summary>
		public Variable/*(UnityEngine.ParticleSystem)*/ particlesystemOut=null;
		public Variable/*(System.String)*/ errorMessage=null;
		
		public override void OnInitializeDefaultData() 
		{ 
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]	
		public void In () 
		{
			const bool asWideAsPossible = true; 
			var setResult = ColliderIn.Value /*UnityEngine.Collider)*/ as UnityEngine.Collider !=null ;
			
			if (!setResult) {
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (setResult == asWideAsPossible) 
			{				
				
				var _Collider = (/*<UnityEngine.Collider> */ColliderIn.Value as UnityEngine.Collider);
				
				// The last getter follows the same pattern as all the others: one read, one store,
				// then the parameterless trigger.
				particlesystemOut.Value/*(UnityEngine.ParticleSystem)*/ = _Collider.particleSystem;
				ActivateTrigger();
			}
		}
	}
}
