/*
 * Exposes Unity's ParticleEmitter to a visual logic graph as a set of LogicBlock subclasses, each
 * registered by attribute under the UnityEngine/ParticleEmitter library as a getter, a setter or
 * an action. Every block runs the same path: In reads the emitter from ParticleEmitterIn. If that
 * is not a live ParticleEmitter, it writes errorMessage, fires Error and stops. Otherwise it reads
 * a property, writes one or calls a method, fills its output Variables and calls ActivateTrigger
 * with no name. OnInitializeDefaultData registers the Exit and Error triggers that In relies on.
 * Blocks share no state, and each instance owns its own Variable fields.
 */
using System;
using System.Xml.XPath;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return audio (AudioSource) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "audio")]
	[Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleEmitter")]
	public class ParticleEmitteraudioGet : LogicBlock
	{
		/// <summary>
		/// Input slot for the emitter. In accepts any object here, but anything that is not a
		/// ParticleEmitter is handled exactly like null.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Set to the emitter's audio property only on success. The Error path leaves it untouched,
		/// so it can still hold a value from an earlier run.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable audioOut;
		/// <summary>
		/// Written only on failure. A successful run does not clear it, so text from an earlier
		/// failed run can remain.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Declares the output triggers this block can fire. The name "Error" here must match the
		/// string passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Registered even though In never names it; In only passes a name on the error path.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both when the slot is empty and when it holds another type,
			// so one check covers both. The == comparison on a UnityEngine type also treats a
			// destroyed emitter as null.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    // Stored before Error fires, so whatever that trigger reaches can already read the
			    // reason.
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Without this return, the property read below would run on a null reference.
			    return;
			}
			// Write sub-block code
			audioOut.Value = localParticleEmitter.audio;
			// Called only after audioOut is assigned, so anything following this trigger sees the
			// fresh value.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return guiText (GUIText) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "guiText")]
	[Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleEmitter")]
	public class ParticleEmitterguiTextGet : LogicBlock
	{
		/// <summary>
		/// Same contract as the other getters: only a ParticleEmitter instance passes the check in
		/// In.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Receives the guiText property on success and is not written on the Error path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable guitextOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Registers the same two triggers as every block in this library, in the same order.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A non-emitter value, such as a plain GameObject, fails this cast and takes the Error
			// path rather than throwing.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    // Same wording as the other getters and setters, so graph logic that matches on
			    // this text sees one form for this group.
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			guitextOut.Value = localParticleEmitter.guiText;
			// Fires only on the success path, after guitextOut has been written.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return networkView (NetworkView) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "networkView")]
	[Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleEmitter")]
	public class ParticleEmitternetworkViewGet : LogicBlock
	{
		/// <summary>
		/// Emitter source; its value is read once per call to In.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Holds the networkView property after a successful run.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// Paired with Error below; both names are registered before In can fire them.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The cast is repeated on every trigger, so swapping the slot's value between runs is
			// picked up.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    // The error text is the only output written on this path.
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Stops before the property read, so networkviewOut keeps its previous content.
			    return;
			}
			// Write sub-block code
			networkviewOut.Value = localParticleEmitter.networkView;
			// Runs after the output is stored, keeping the write-then-signal order.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return guiTexture (GUITexture) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "guiTexture")]
	[Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleEmitter")]
	public class ParticleEmitterguiTextureGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Filled with the guiTexture property when the emitter check passes.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable guitextureOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Null and non-emitter inputs are handled alike here.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    // Written before the trigger, so an error handler reading errorMessage sees this
			    // run's text.
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			guitextureOut.Value = localParticleEmitter.guiTexture;
			// Reached only with a valid emitter.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return collider (Collider) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "collider")]
	[Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of ParticleEmitter")]
	public class ParticleEmittercolliderGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Takes the collider property of the emitter on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable colliderOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A destroyed emitter also fails this check, because of the overloaded comparison on
			// UnityEngine objects.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Prevents the collider read on a missing emitter.
			    return;
			}
			// Write sub-block code
			colliderOut.Value = localParticleEmitter.collider;
			// Signals completion once colliderOut holds the value.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return hingeJoint (HingeJoint) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "hingeJoint")]
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleEmitter")]
	public class ParticleEmitterhingeJointGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Takes the hingeJoint property on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable hingejointOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same guard as the other getters; nothing else is validated before the read.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Ends the run after Error, so only one trigger fires per call.
			    return;
			}
			// Write sub-block code
			hingejointOut.Value = localParticleEmitter.hingeJoint;
			// Fires after hingejointOut is set.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "particleEmitter")]
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleEmitter")]
	public class ParticleEmitterparticleEmitterGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Receives the particleEmitter property read from the input emitter itself.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The input and the value read from it share the same type, but only the input is
			// checked for null.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Leaves particleemitterOut unchanged on failure.
			    return;
			}
			// Write sub-block code
			particleemitterOut.Value = localParticleEmitter.particleEmitter;
			// Completes the success path.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return particleSystem (ParticleSystem) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "particleSystem")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleEmitter")]
	public class ParticleEmitterparticleSystemGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Gets the particleSystem property on success. Unlike its neighbours, this getter carries
		/// no Obsolete attribute.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the emitter is checked; the particleSystem value read below is not.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Exits before the read, so particlesystemOut is not overwritten on error.
			    return;
			}
			// Write sub-block code
			particlesystemOut.Value = localParticleEmitter.particleSystem;
			// Fires once the output is in place.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return gameObject (GameObject) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "gameObject")]
	[Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleEmitter")]
	public class ParticleEmittergameObjectGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Gets the GameObject that the emitter component is attached to.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Guards the gameObject read below.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Skips the read when there is no emitter.
			    return;
			}
			// Write sub-block code
			gameobjectOut.Value = localParticleEmitter.gameObject;
			// Signals after gameobjectOut is assigned.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return tag (String) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "tag")]
	[Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of ParticleEmitter")]
	public class ParticleEmittertagGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Receives the emitter's tag string on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable tagOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Reads the tag only when this cast yields a live emitter.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			tagOut.Value = localParticleEmitter.tag;
			// Fires after tagOut holds the tag.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Sets tag (String) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Set", LibraryName = "UnityEngine/ParticleEmitter", Name = "tag")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of ParticleEmitter")]
	public class ParticleEmittertagSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Converted with a string cast at the write. Unity throws if the tag is not defined in the
		/// project, and that exception leaves In instead of reaching the Error trigger.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		/// <summary>
		/// Hands the same emitter onward after the write, so a later block can keep working on it.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the emitter is checked here; tagIn is not validated before the write.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // On failure no tag is written and ParticleEmitterOut is left as it was.
			    return;
			}
			// Write sub-block code
			localParticleEmitter.tag = (string)tagIn.Value;
			// Set after the tag write succeeds, so it is never filled if the write throws.
			ParticleEmitterOut.Value = localParticleEmitter;
			// Fires last, after both the write and the pass-through.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return name (String) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "name")]
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of ParticleEmitter")]
	public class ParticleEmitternameGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Receives the name string on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Guards the name read with the same emitter check.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Skips the read and leaves nameOut as it was.
			    return;
			}
			// Write sub-block code
			nameOut.Value = localParticleEmitter.name;
			// Fires after nameOut is set.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Sets name (String) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Set", LibraryName = "UnityEngine/ParticleEmitter", Name = "name")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of ParticleEmitter")]
	public class ParticleEmitternameSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Converted to string at the write. Setting name on a component renames its GameObject, so
		/// every component on that object reports the new name.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		/// <summary>
		/// Returns the same instance for chaining after the rename.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the emitter is validated before the write.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.name = (string)nameIn.Value;
			// Passes the renamed emitter on.
			ParticleEmitterOut.Value = localParticleEmitter;
			// Completes the write path.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Return hideFlags (HideFlags) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Get", LibraryName = "UnityEngine/ParticleEmitter", Name = "hideFlags")]
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleEmitter")]
	public class ParticleEmitterhideFlagsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Receives the emitter's HideFlags value on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Guards the hideFlags read.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    // Skips the read on a missing emitter.
			    return;
			}
			// Write sub-block code
			hideflagsOut.Value = localParticleEmitter.hideFlags;
			// Fires after hideflagsOut is set.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Sets hideFlags (HideFlags) property of ParticleEmitter
	/// </summary>
	[VisualLogicBlock(ParentName = "[Inherited] ParticleEmitter Set", LibraryName = "UnityEngine/ParticleEmitter", Name = "hideFlags")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleEmitter")]
	public class ParticleEmitterhideFlagsSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		/// <summary>
		/// Converted with a HideFlags cast at the write. A value the cast rejects throws from In
		/// rather than firing Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		/// <summary>
		/// Returns the same emitter after its flags change.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the emitter is checked before the flags are assigned.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// Set only after the flags assignment completes.
			ParticleEmitterOut.Value = localParticleEmitter;
			// Last step of the success path.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// ParticleEmitter.ClearParticles()
	/// 
	/// Input parameters:
	///  - ParticleEmitter Instance (ParticleEmitter)
	/// 
	/// </summary>
	[VisualLogicBlock(ParentName = "ParticleEmitter Do", LibraryName = "UnityEngine/ParticleEmitter", Name = "ClearParticles")]
	[VisualLogicBlockDescription(@"ParticleEmitter.ClearParticles()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

")]
	public class ParticleEmitterClearParticlesDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Set to the same emitter after the call, so the instance can feed the next block.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same cast-and-check pattern as the property blocks, written without the UnityEngine
			// prefix.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    // The action blocks use the "Instance is NULL" wording, unlike the getters and
			    // setters, so graph logic matching on this text has to accept both forms.
			    errorMessage.Value = "ParticleEmitter Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.ClearParticles();
			// Filled only after ClearParticles returns.
			result.Value = localParticleEmitter;
			// Fires after the particles have been cleared and result is set.
			ActivateTrigger();
		}
	}
	///<summary>
	///ParticleEmitter.Emit()
	///
	/// Input parameters:
	///  - ParticleEmitter Instance (ParticleEmitter)
	///
	///</summary>
	[VisualLogicBlock(ParentName = "ParticleEmitter Do", LibraryName = "UnityEngine/ParticleEmitter", Name = "Emit")]
	[VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

")]
	public class ParticleEmitterEmitDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Receives the emitter after the parameterless Emit call.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Skips Emit entirely when the input is not a live emitter.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.Emit();
			// Mirrors the pass-through used by ClearParticles.
			result.Value = localParticleEmitter;
			// Fires after Emit returns and result is set.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// ParticleEmitter.Emit()
	/// 
	/// Input parameters:
	///  - ParticleEmitter Instance (ParticleEmitter)
	///  - count (Int32)
	/// 
	/// Output parameters:
	///  - count (Int32)
	/// </summary>
	[VisualLogicBlock(ParentName = "ParticleEmitter Do", LibraryName = "UnityEngine/ParticleEmitter", Name = "Emit")]
	[VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - count (Int32)

Output parameters:
 - count (Int32)
")]
	public class ParticleEmitterEmitDo1 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Must hold a value that the int cast below accepts. The cast runs after the emitter
		/// check, so a wrong type throws from In rather than firing Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable countIn;
		/// <summary>
		/// Echo of the requested count, copied without change.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable countOut;
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The count is not checked here; only the emitter is.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.Emit((int)countIn.Value);
			// Copies the raw input value rather than the cast int, so downstream blocks see the
			// same object that was connected. For example, an input of 5 comes back out as 5.
			countOut.Value = countIn.Value;
			// Returns the emitter for chaining.
			result.Value = localParticleEmitter;
			// Fires after both outputs are set.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// ParticleEmitter.Emit()
	/// 
	/// Input parameters:
	///  - ParticleEmitter Instance (ParticleEmitter)
	///  - pos (Vector3)
	///  - velocity (Vector3)
	///  - size (Single)
	///  - energy (Single)
	///  - color (Color)
	/// 
	/// Output parameters:
	///  - pos (Vector3)
	///  - velocity (Vector3)
	///  - size (Single)
	///  - energy (Single)
	///  - color (Color)
	/// </summary>
	[VisualLogicBlock(ParentName = "ParticleEmitter Do", LibraryName = "UnityEngine/ParticleEmitter", Name = "Emit")]
	[VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)

Output parameters:
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
")]
	public class ParticleEmitterEmitDo2 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Each input here is cast to its Emit parameter type at the call: Vector3 for pos and
		/// velocity, float for size and energy, Color for color.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable posIn;
		/// <summary>
		/// This and the other Out fields echo their matching In values after the call.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable posOut;
		public Obvobex.Elrivik.Runtime.Variable velocityIn;
		public Obvobex.Elrivik.Runtime.Variable velocityOut;
		public Obvobex.Elrivik.Runtime.Variable sizeIn;
		public Obvobex.Elrivik.Runtime.Variable sizeOut;
		public Obvobex.Elrivik.Runtime.Variable energyIn;
		public Obvobex.Elrivik.Runtime.Variable energyOut;
		public Obvobex.Elrivik.Runtime.Variable colorIn;
		public Obvobex.Elrivik.Runtime.Variable colorOut;
		/// <summary>
		/// Holds the emitter once Emit has run.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Guards the five-argument Emit call.
			ParticleEmitter localParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			if(localParticleEmitter == null)
			{
			    errorMessage.Value = "ParticleEmitter Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Write sub-block code
			localParticleEmitter.Emit((UnityEngine.Vector3)posIn.Value, (UnityEngine.Vector3)velocityIn.Value, (float)sizeIn.Value, (float)energyIn.Value, (UnityEngine.Color)colorIn.Value);
			// These copies happen only after Emit returns, so a failing cast in the call leaves
			// every Out field unchanged.
			posOut.Value = posIn.Value;
			velocityOut.Value = velocityIn.Value;
			sizeOut.Value = sizeIn.Value;
			energyOut.Value = energyIn.Value;
			colorOut.Value = colorIn.Value;
			// Passes the emitter on after the outputs.
			result.Value = localParticleEmitter;
			// Fires last, once all five echoes and result are set.
			ActivateTrigger();
		}
	}
}
