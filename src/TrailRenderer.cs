/*
 * Wraps inherited Renderer and Component properties of a Unity TrailRenderer as visual logic
 * blocks, one class per property and direction, each placed under the "UnityEngine/TrailRenderer"
 * category by its attributes. Every block follows the same path: its entry trigger reads
 * TrailRendererIn with an as cast, and on null it writes an error text and fires "Error".
 * Otherwise it reads or writes one property through an upcast to Renderer or Component and then
 * fires the parameterless trigger. Set blocks also copy the renderer into TrailRendererOut so that
 * later blocks in a chain can keep working on it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Replaces the renderer's whole shared material array with the input array; a null input Value
	/// reaches the property as null, because a reference cast passes null through.
	/// </summary>
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of TrailRenderer")]
	[VisualLogicBlock( "sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRenderersharedMaterialsSet : LogicBlock
	{
		/// <summary>
		/// Value may hold any object, and In treats anything that is not a TrailRenderer the same
		/// as null.
		/// </summary>
		public Variable TrailRendererIn;
		/// <summary>
		/// Value must already be a Material array, because In casts it directly without the check
		/// that the renderer input gets.
		/// </summary>
		public Variable sharedMaterialsIn;
		/// <summary>
		/// Receives the same renderer after a successful write, so the next block can act on it
		/// without rereading the input.
		/// </summary>
		public Variable TrailRendererOut;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves any earlier message in
		/// place.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Declares the two named outputs of this block; In fires "Error" by name when the renderer
		/// is missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		/// <summary>
		/// Runs once per incoming trigger; unless a cast throws, exactly one branch runs, so each
		/// call fires exactly one output.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// expected is fixed at true, so the else-if below holds whenever the first branch does
			// not, and the pair acts as an if/else.
			var expected = true;
			// as yields null both for an empty input and for an object of another type, so both
			// cases take the error branch.
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			// Because the local is typed as TrailRenderer, != uses UnityEngine.Object's
			// comparison, which also treats a destroyed component as null.
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				// The same text is reported whether the input was empty, of the wrong type or
				// destroyed.
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				// Written only after the property assignment, so a throwing cast leaves the
				// previous output untouched.
				TrailRendererOut.Value = TrailRenderer;
				// Fires after the output variable is set, so downstream blocks read the updated
				// renderer.
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Renderer.materials, which in Unity returns per-renderer material instances, so edits
	/// to the result affect only this renderer and not others sharing the asset.
	/// </summary>
	[VisualLogicBlockDescription("Return materials (Material[]) property of TrailRenderer")]
	[VisualLogicBlock( "materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRenderermaterialsGet : LogicBlock
	{
		/// <summary>
		/// Checked with an as cast, so a wrong type reports the NULL error.
		/// </summary>
		public Variable TrailRendererIn;

		/// <summary>
		/// Holds the array returned by the getter at the moment In ran.
		/// </summary>
		public Variable materialsOut;
		public Variable errorMessage;

		/// <summary>
		/// Registers both outputs even though a successful read fires the parameterless trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// A destroyed or mistyped input takes the same error branch as an empty one.
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The upcast only changes the static type to reach the inherited member, and the
				// same object is used.
				materialsOut.Value = ((UnityEngine.Renderer)TrailRenderer).materials;
				// Get blocks have no TrailRendererOut, so the renderer is not passed on.
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Assigning materials sets this renderer's own material list rather than the shared list that
	/// the sharedMaterials block writes.
	/// </summary>
	[VisualLogicBlockDescription("Sets materials (Material[]) property of TrailRenderer")]
	[VisualLogicBlock( "materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRenderermaterialsSet : LogicBlock
	{
		public Variable TrailRendererIn;
		/// <summary>
		/// Must hold a Material array, or the direct cast in In fails.
		/// </summary>
		public Variable materialsIn;
		/// <summary>
		/// Receives the renderer only after the new array has been assigned.
		/// </summary>
		public Variable TrailRendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// The as cast keeps a wrong input type from throwing here, unlike the cast applied to
			// materialsIn.
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).materials = (UnityEngine.Material[])materialsIn.Value;
				// Forwarded only when the assignment did not throw.
				TrailRendererOut.Value = TrailRenderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the world-space bounds; Bounds is a struct, so boundsOut holds a copy that later
	/// movement of the trail does not update.
	/// </summary>
	[VisualLogicBlockDescription("Return bounds (Bounds) property of TrailRenderer")]
	[VisualLogicBlock( "bounds", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendererboundsGet : LogicBlock
	{
		public Variable TrailRendererIn;

		/// <summary>
		/// Holds a copy of the struct, not a live link to the renderer.
		/// </summary>
		public Variable boundsOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// Each trigger takes a fresh reading, so this block must be fired again to see a
				// changed value.
				boundsOut.Value = ((UnityEngine.Renderer)TrailRenderer).bounds;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the integer lightmap slot into lightmapindexOut, whose spelling differs from the
	/// setter's lightmapIndexIn.
	/// </summary>
	[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of TrailRenderer")]
	[VisualLogicBlock( "lightmapIndex", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendererlightmapIndexGet : LogicBlock
	{
		public Variable TrailRendererIn;

		/// <summary>
		/// Written only on the success path, so after an error it keeps the last value read.
		/// </summary>
		public Variable lightmapindexOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The int is copied into the output; later changes to the renderer do not reach
				// it.
				lightmapindexOut.Value = ((UnityEngine.Renderer)TrailRenderer).lightmapIndex;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Sets the lightmap slot from lightmapIndexIn.
	/// </summary>
	[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of TrailRenderer")]
	[VisualLogicBlock( "lightmapIndex", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRendererlightmapIndexSet : LogicBlock
	{
		public Variable TrailRendererIn;
		/// <summary>
		/// When Value holds a boxed number, the Int32 cast in In succeeds only for an int; a boxed
		/// float or long throws instead of converting.
		/// </summary>
		public Variable lightmapIndexIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).lightmapIndex = (System.Int32)lightmapIndexIn.Value;
				// Reached only after the int was unboxed and assigned.
				TrailRendererOut.Value = TrailRenderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the lightmap scale and offset as a Vector4 copy.
	/// </summary>
	[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of TrailRenderer")]
	[VisualLogicBlock( "lightmapTilingOffset", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendererlightmapTilingOffsetGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable lightmaptilingoffsetOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The struct is copied at this point, so lightmaptilingoffsetOut is a snapshot.
				lightmaptilingoffsetOut.Value = ((UnityEngine.Renderer)TrailRenderer).lightmapTilingOffset;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Writes the lightmap scale and offset from a Vector4 input.
	/// </summary>
	[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of TrailRenderer")]
	[VisualLogicBlock( "lightmapTilingOffset", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRendererlightmapTilingOffsetSet : LogicBlock
	{
		public Variable TrailRendererIn;
		/// <summary>
		/// Must hold a Vector4; the cast in In does no conversion from other vector types.
		/// </summary>
		public Variable lightmapTilingOffsetIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
				// Forwarded only after the Vector4 was stored on the renderer.
				TrailRendererOut.Value = TrailRenderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads whether Unity currently reports the renderer as visible; the block can only read this
	/// property.
	/// </summary>
	[VisualLogicBlockDescription("Return isVisible (Boolean) property of TrailRenderer")]
	[VisualLogicBlock( "isVisible", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendererisVisibleGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable isvisibleOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The bool is copied, so isvisibleOut reflects only the moment In ran.
				isvisibleOut.Value = ((UnityEngine.Renderer)TrailRenderer).isVisible;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the light probe flag into uselightprobesOut.
	/// </summary>
	[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of TrailRenderer")]
	[VisualLogicBlock( "useLightProbes", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendereruseLightProbesGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable uselightprobesOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// Stores a copy of the bool; the output does not follow later changes.
				uselightprobesOut.Value = ((UnityEngine.Renderer)TrailRenderer).useLightProbes;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Turns light probe use on or off from a bool input.
	/// </summary>
	[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of TrailRenderer")]
	[VisualLogicBlock( "useLightProbes", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRendereruseLightProbesSet : LogicBlock
	{
		public Variable TrailRendererIn;
		/// <summary>
		/// An empty Value cannot be unboxed to Boolean, so it throws instead of reaching the Error
		/// trigger.
		/// </summary>
		public Variable useLightProbesIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).useLightProbes = (System.Boolean)useLightProbesIn.Value;
				// The renderer is passed on only after the flag was set.
				TrailRendererOut.Value = TrailRenderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the Transform used as the light probe anchor; the output may be null if none is set.
	/// </summary>
	[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of TrailRenderer")]
	[VisualLogicBlock( "lightProbeAnchor", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]

	public class TrailRendererlightProbeAnchorGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable lightprobeanchorOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// Stores the Transform reference itself, so later changes to that Transform are
				// visible through the output.
				lightprobeanchorOut.Value = ((UnityEngine.Renderer)TrailRenderer).lightProbeAnchor;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Sets the light probe anchor from a Transform input.
	/// </summary>
	[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of TrailRenderer")]
	[VisualLogicBlock( "lightProbeAnchor", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set" )]

	public class TrailRendererlightProbeAnchorSet : LogicBlock
	{
		public Variable TrailRendererIn;
		/// <summary>
		/// A null Value passes the cast and is assigned as null; another type throws.
		/// </summary>
		public Variable lightProbeAnchorIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				((UnityEngine.Renderer)TrailRenderer).lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
				// Forwarded after the anchor assignment succeeded.
				TrailRendererOut.Value = TrailRenderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// This block class carries Obsolete, so code that refers to it by type gets a compiler
	/// warning.
	/// </summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of TrailRenderer")]
	[VisualLogicBlock( "transform", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRenderertransformGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable transformOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The upcast to Component reaches Component.transform, which returns the Transform
				// of the renderer's GameObject.
				transformOut.Value = ((UnityEngine.Component)TrailRenderer).transform;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.rigidbody; the class is marked Obsolete like the other Component shortcut
	/// blocks below.
	/// </summary>
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TrailRenderer")]
	[VisualLogicBlock( "rigidbody", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendererrigidbodyGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable rigidbodyOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// rigidbodyOut gets whatever the Component accessor returns, including null; no
				// further check is made.
				rigidbodyOut.Value = ((UnityEngine.Component)TrailRenderer).rigidbody;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.camera through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of TrailRenderer")]
	[VisualLogicBlock( "camera", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRenderercameraGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable cameraOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The block does not check the result, so a null camera is passed on through the
				// default output.
				cameraOut.Value = ((UnityEngine.Component)TrailRenderer).camera;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.light through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return light (Light) property of TrailRenderer")]
	[VisualLogicBlock( "light", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendererlightGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable lightOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The result goes to lightOut without any check.
				lightOut.Value = ((UnityEngine.Component)TrailRenderer).light;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.animation through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return animation (Animation) property of TrailRenderer")]
	[VisualLogicBlock( "animation", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendereranimationGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable animationOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// animationOut may end up null; only the renderer input is null-checked.
				animationOut.Value = ((UnityEngine.Component)TrailRenderer).animation;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.constantForce through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TrailRenderer")]
	[VisualLogicBlock( "constantForce", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendererconstantForceGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable constantforceOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// Stored as returned, and no error is raised for a null result.
				constantforceOut.Value = ((UnityEngine.Component)TrailRenderer).constantForce;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.renderer through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return renderer (Renderer) property of TrailRenderer")]
	[VisualLogicBlock( "renderer", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendererrendererGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable rendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// The block does not compare the result with the input renderer.
				rendererOut.Value = ((UnityEngine.Component)TrailRenderer).renderer;
				base.ActivateTrigger();
			}
		}
	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads Component.audio through an upcast.
	/// </summary>
	[VisualLogicBlockDescription("Return audio (AudioSource) property of TrailRenderer")]
	[VisualLogicBlock( "audio", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get" )]
	[Obsolete]
	public class TrailRendereraudioGet : LogicBlock
	{
		public Variable TrailRendererIn;

		public Variable audioOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var TrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var subexpression = TrailRenderer != null;
			if (!subexpression) {
				errorMessage.Value = "TrailRenderer is NULL";
				base.ActivateTrigger( "Error" );
			}

			else if ( subexpression == expected ) {
				// Only a missing input renderer triggers the error output; a null audio result
				// still fires the default output.
				audioOut.Value = ((UnityEngine.Component)TrailRenderer).audio;
				base.ActivateTrigger();
			}
		}
	}

}
