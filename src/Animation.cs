/*
 * Exposes the properties of a Unity Animation component as visual logic blocks, with one class per
 * property and direction. Every block follows the same path when its In entry trigger fires. It
 * reads the component from AnimationIn with an as-cast, and if that yields null it writes a fixed
 * message and fires Error. Otherwise it reads or writes one property and fires the success
 * trigger. Get blocks copy the property into their output variable, while Set blocks write their
 * input into the component and hand the same instance on through AnimationOut so blocks can be
 * chained. No state is shared between blocks; each touches only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	/// Reads Animation.clip. Exit and Error are the only two outgoing triggers, and exactly one of
	/// them fires on each call to In.
	/// </summary>
	[VisualLogicBlock("clip", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return clip (AnimationClip) property of Animation")]
	public class AnimationclipGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a UnityEngine.Animation. Any other value, including a different
		/// component type, is treated the same as null by the as-cast in In.
		/// </summary>
		public Variable AnimationIn;
		public Variable clipOut;
		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds whatever
		/// message an earlier failed run left in it.
		/// </summary>
		public Variable errorMessage;
		
		/// <summary>
		/// The "Error" name registered here is the same string In passes to ActivateTrigger, so
		/// renaming one means renaming the other.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// status is the constant true, so the else-if below is taken whenever the first test
			// fails. The two branches therefore cover every case, and exactly one trigger fires.
			const bool status = true;
			// An as-cast returns null instead of throwing when the value is missing or is not an
			// Animation, so both cases end on the Error branch.
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			// Because the local is typed as UnityEngine.Animation, this comparison uses Unity's
			// overloaded equality, which also treats a destroyed component as null.
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				// The same message is used for a missing input and for a wrong-typed one; the
				// block cannot tell the two apart.
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The cast is to the property's own type and changes nothing. The output receives
				// a reference to the clip asset rather than a copy, and a null clip is passed on
				// through the success path.
				clipOut.Value = (UnityEngine.AnimationClip) Animation.clip;
				// The success path uses the parameterless overload; only the failure path names
				// its trigger.
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.clip from clipIn. Only AnimationIn is null-checked; clipIn is cast as it
	/// stands, so a value that is not an AnimationClip is not routed to Error by this code.
	/// </summary>
	[VisualLogicBlock("clip", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets clip (AnimationClip) property of Animation")]
	public class AnimationclipSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable clipIn;
		/// <summary>
		/// Receives the same component instance that was just modified, so a following block sees
		/// the new value.
		/// </summary>
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The property is written before AnimationOut is set and before the trigger fires,
				// so anything reading AnimationOut downstream already sees the new clip.
				Animation.clip = (UnityEngine.AnimationClip) clipIn.Value;
				// Assigned only on success; on the Error path AnimationOut keeps whatever it held
				// before.
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.playAutomatically into playautomaticallyOut.
	/// </summary>
	[VisualLogicBlock("playAutomatically", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return playAutomatically (Boolean) property of Animation")]
	public class AnimationplayAutomaticallyGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable playautomaticallyOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Boolean is a value type, so the output holds the flag as it was when In ran.
				// Later changes to the component show up only after the block runs again.
				playautomaticallyOut.Value = (System.Boolean) Animation.playAutomatically;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.playAutomatically from playAutomaticallyIn and passes the component on
	/// through AnimationOut.
	/// </summary>
	[VisualLogicBlock("playAutomatically", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets playAutomatically (Boolean) property of Animation")]
	public class AnimationplayAutomaticallySet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable playAutomaticallyIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Casting to System.Boolean requires the input to hold a bool. Unlike AnimationIn,
				// this value has no null check and no route to Error.
				Animation.playAutomatically = (System.Boolean) playAutomaticallyIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.wrapMode into wrapmodeOut.
	/// </summary>
	[VisualLogicBlock("wrapMode", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return wrapMode (WrapMode) property of Animation")]
	public class AnimationwrapModeGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable wrapmodeOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// WrapMode is an enum, so the output is a snapshot value rather than a live link
				// to the component.
				wrapmodeOut.Value = (UnityEngine.WrapMode) Animation.wrapMode;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.wrapMode from wrapModeIn and passes the component on.
	/// </summary>
	[VisualLogicBlock("wrapMode", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of Animation")]
	public class AnimationwrapModeSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable wrapModeIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// As in the other Set blocks, only the component is validated; the enum cast
				// relies on wrapModeIn holding a WrapMode value.
				Animation.wrapMode = (UnityEngine.WrapMode) wrapModeIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.isPlaying, which reports whether the component is playing at the moment In
	/// runs.
	/// </summary>
	[VisualLogicBlock("isPlaying", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of Animation")]
	public class AnimationisPlayingGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable isplayingOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// A snapshot: if playback starts or stops afterwards, isplayingOut does not change
				// until the block fires again.
				isplayingOut.Value = (System.Boolean) Animation.isPlaying;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.animatePhysics into animatephysicsOut.
	/// </summary>
	[VisualLogicBlock("animatePhysics", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable animatephysicsOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Copies the flag as a Boolean value.
				animatephysicsOut.Value = (System.Boolean) Animation.animatePhysics;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.animatePhysics from animatePhysicsIn and passes the component on through
	/// AnimationOut.
	/// </summary>
	[VisualLogicBlock("animatePhysics", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable animatePhysicsIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The input is cast straight to Boolean, with the same precondition as the other
				// Boolean Set blocks.
				Animation.animatePhysics = (System.Boolean) animatePhysicsIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.cullingType into cullingtypeOut.
	/// </summary>
	[VisualLogicBlock("cullingType", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return cullingType (AnimationCullingType) property of Animation")]
	public class AnimationcullingTypeGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable cullingtypeOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// AnimationCullingType is an enum, so the output is a copy of the current setting.
				cullingtypeOut.Value = (UnityEngine.AnimationCullingType) Animation.cullingType;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.cullingType from cullingTypeIn and passes the component on.
	/// </summary>
	[VisualLogicBlock("cullingType", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets cullingType (AnimationCullingType) property of Animation")]
	public class AnimationcullingTypeSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable cullingTypeIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Only AnimationIn is checked before this cast; the culling value is assigned as
				// given.
				Animation.cullingType = (UnityEngine.AnimationCullingType) cullingTypeIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads Animation.localBounds into localboundsOut.
	/// </summary>
	[VisualLogicBlock("localBounds", @"UnityEngine/Animation", ParentName = "Animation Get")]	
	[VisualLogicBlockDescription("Return localBounds (Bounds) property of Animation")]
	public class AnimationlocalBoundsGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable localboundsOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Bounds is a struct, so the output holds a copy. Changing its centre or size does
				// not affect the component until a Set block writes it back.
				localboundsOut.Value = (UnityEngine.Bounds) Animation.localBounds;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes Animation.localBounds from localBoundsIn and passes the component on.
	/// </summary>
	[VisualLogicBlock("localBounds", @"UnityEngine/Animation", ParentName = "Animation Set")]	
	[VisualLogicBlockDescription("Sets localBounds (Bounds) property of Animation")]
	public class AnimationlocalBoundsSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable localBoundsIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The whole Bounds value is replaced. To change one part, read it with the Get
				// block, alter the copy, and write it back here.
				Animation.localBounds = (UnityEngine.Bounds) localBoundsIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Blocks grouped under "[Inherited]" expose members Animation takes from its base classes
	/// rather than declaring itself. The Obsolete attribute makes the compiler warn wherever this
	/// class is referenced.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("enabled", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Animation")]
	public class AnimationenabledGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable enabledOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// enabled comes from Behaviour; the value is copied as a Boolean.
				enabledOut.Value = (System.Boolean) Animation.enabled;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Writes the inherited enabled flag and passes the component on through AnimationOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("enabled", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]	
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Animation")]
	public class AnimationenabledSet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable enabledIn;
		public Variable AnimationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The Boolean cast carries the same precondition as the other Boolean Set blocks;
				// only the component itself is null-checked.
				Animation.enabled = (System.Boolean) enabledIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited transform member. Like the other "[Inherited]" blocks, it carries the
	/// Obsolete attribute.
	/// </summary>
	[VisualLogicBlock("transform", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return transform (Transform) property of Animation")]
	[Obsolete]
	public class AnimationtransformGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable transformOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Yields a reference to the Transform of the component's GameObject, not a copy,
				// so changes made through it move the object itself.
				transformOut.Value = (UnityEngine.Transform) Animation.transform;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited rigidbody member into rigidbodyOut.
	/// </summary>
	[VisualLogicBlock("rigidbody", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Animation")]
	[Obsolete]
	public class AnimationrigidbodyGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable rigidbodyOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The result may be null when no matching component is found. That null still
				// leaves through the success path, because only the Animation itself is checked.
				rigidbodyOut.Value = (UnityEngine.Rigidbody) Animation.rigidbody;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited camera member into cameraOut.
	/// </summary>
	[VisualLogicBlock("camera", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return camera (Camera) property of Animation")]
	[Obsolete]
	public class AnimationcameraGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable cameraOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// As with rigidbody, a null result is passed on through the success path rather
				// than through Error.
				cameraOut.Value = (UnityEngine.Camera) Animation.camera;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited light member into lightOut.
	/// </summary>
	[VisualLogicBlock("light", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return light (Light) property of Animation")]
	[Obsolete]
	public class AnimationlightGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable lightOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Only the Animation is validated here, so a null light is passed on through the
				// success path.
				lightOut.Value = (UnityEngine.Light) Animation.light;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited animation member, which resolves to an Animation component on the same
	/// GameObject.
	/// </summary>
	[VisualLogicBlock("animation", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return animation (Animation) property of Animation")]
	[Obsolete]
	public class AnimationanimationGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable animationOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// The value written here can be the very component that was read from AnimationIn.
				animationOut.Value = (UnityEngine.Animation) Animation.animation;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited constantForce member into constantforceOut.
	/// </summary>
	[VisualLogicBlock("constantForce", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Animation")]
	[Obsolete]
	public class AnimationconstantForceGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable constantforceOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Only the Animation is validated, so a null result is passed on through the
				// success path.
				constantforceOut.Value = (UnityEngine.ConstantForce) Animation.constantForce;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited renderer member into rendererOut.
	/// </summary>
	[VisualLogicBlock("renderer", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Animation")]
	[Obsolete]
	public class AnimationrendererGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable rendererOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Stores a reference to the Renderer; a null result goes out through the success
				// path.
				rendererOut.Value = (UnityEngine.Renderer) Animation.renderer;
				ActivateTrigger();
			}
		}
		
	}
	
	/// <summary>
	/// Reads the inherited audio member into audioOut, typed as AudioSource.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("audio", @"UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]	
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Animation")]
	public class AnimationaudioGet : LogicBlock
	{
		public Variable AnimationIn;
		public Variable audioOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		  RegisterOutputTrigger("Exit");
		  RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool status = true;
			var Animation = AnimationIn.Value as UnityEngine.Animation;
			
			var checkNotNull = (Animation != null);
			
			if (checkNotNull == false)
			{
				errorMessage.Value = "Animation is NULL";
				ActivateTrigger("Error");
			}
			else if (checkNotNull == status)
			{
				// Stores a reference; like the other "[Inherited]" Get blocks, a null result is
				// not treated as an error.
				audioOut.Value = (UnityEngine.AudioSource) Animation.audio;
				ActivateTrigger();
			}
		}
		
	}
	
}
