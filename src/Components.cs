/*
 * Exposes properties of a Unity Behaviour as separate logic blocks, one class per property read or
 * write. Each block's In entry casts the object in its BehaviourIn variable to
 * UnityEngine.Behaviour. If the cast fails, In writes a fixed message to errorMessage and fires
 * the "Error" trigger. Otherwise it either copies one property into an output variable or assigns
 * one property from an input variable, then fires the parameterless trigger.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers that In relies on. The blocks
 * share no state; each keeps its data in its own Variable fields.
 */
using System;
using System.Runtime.InteropServices;
namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Reads the transform of the Behaviour held in BehaviourIn. Every class below repeats this
	/// same null check and trigger sequence, so a change to the error handling here has to be made
	/// in each class separately.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("transform", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return transform (Transform) property of Behaviour")]
	[Obsolete]
	public class BehaviourtransformGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		/// <summary>
		/// Input slot. Its Value may hold any object, and a value that is not a
		/// UnityEngine.Behaviour is handled exactly like null.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// Written only on the success path. After an Error run it keeps whatever value it held
		/// before.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable transformOut;
		/// <summary>
		/// Receives a fixed text only on the Error path. A successful run does not clear it, so a
		/// message from an earlier failed run can remain.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourtransformGet()
		{

		}

		/// <summary>
		/// Registers both trigger names before In can fire them. The "Error" string here must match
		/// the one passed to ActivateTrigger in In exactly.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point. Example: a Light component in BehaviourIn passes the cast, its transform is
		/// stored in transformOut, and the parameterless trigger fires. An int or null in
		/// BehaviourIn takes the Error branch instead.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			// The as-cast gives null for a value of another type instead of throwing, so a wrong
			// input type leads to the Error trigger rather than an exception.
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    // This uses UnityEngine.Object's overloaded inequality operator, so a component that
		    // has been destroyed also counts as null here and takes the Error path.
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				// The message is set before the trigger fires so that blocks wired to Error can
				// already read it.
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The output is written before ActivateTrigger so that blocks run by the trigger
				// see the new value.
				transformOut.Value = source.transform;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.rigidbody into rigidbodyOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("rigidbody", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Behaviour")]
	[Obsolete]
	public class BehaviourrigidbodyGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourrigidbodyGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The property result is stored as is. This block adds no check of its own, so a
				// null result still leaves through the success trigger.
				rigidbodyOut.Value = source.rigidbody;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.camera into cameraOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("camera", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return camera (Camera) property of Behaviour")]
	[Obsolete]
	public class BehaviourcameraGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourcameraGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				// The Error branch ends here. Nothing else in In runs after it, so cameraOut stays
				// untouched.
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// Only reached when the cast succeeded, so source is a live Behaviour when the
				// property is read.
				cameraOut.Value = source.camera;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.light into lightOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("light", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return light (Light) property of Behaviour")]
	[Obsolete]
	public class BehaviourlightGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable lightOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourlightGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				// The text is fixed and does not say which block or input failed. Downstream
				// handling can only tell blocks apart by which Error trigger they came from.
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				lightOut.Value = source.light;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.animation into animationOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("animation", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return animation (Animation) property of Behaviour")]
	[Obsolete]
	public class BehaviouranimationGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable animationOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviouranimationGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The reference from the property is passed on directly. Downstream blocks act on
				// the same Animation object the Behaviour's GameObject carries.
				animationOut.Value = source.animation;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.constantForce.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("constantForce", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Behaviour")]
	[Obsolete]
	public class BehaviourconstantForceGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// The output field is spelled constantforceOut, with a lower-case f, unlike the property
		/// name. Anything that refers to the field by name must use this spelling.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable constantforceOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourconstantForceGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				constantforceOut.Value = source.constantForce;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.renderer into rendererOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("renderer", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return renderer (Renderer) property of Behaviour")]
	[Obsolete]
	public class BehaviourrendererGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourrendererGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// A null property result is not treated as an error. The Error trigger only
				// reports a missing or non-Behaviour input.
				rendererOut.Value = source.renderer;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.audio into audioOut. The output
	/// holds whatever the property returns, which the attribute text describes as an AudioSource.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("audio", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return audio (AudioSource) property of Behaviour")]
	[Obsolete]
	public class BehaviouraudioGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable audioOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviouraudioGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				audioOut.Value = source.audio;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.guiText.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("guiText", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiText (GUIText) property of Behaviour")]
	[Obsolete]
	public class BehaviourguiTextGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// The field name is lower-cased as guitextOut, so it differs from the property name
		/// guiText.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable guitextOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourguiTextGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				guitextOut.Value = source.guiText;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.networkView into networkviewOut,
	/// which uses the same lower-case spelling pattern.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("networkView", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return networkView (NetworkView) property of Behaviour")]
	[Obsolete]
	public class BehaviournetworkViewGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviournetworkViewGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				networkviewOut.Value = source.networkView;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.guiTexture into guitextureOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("guiTexture", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Behaviour")]
	[Obsolete]
	public class BehaviourguiTextureGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable guitextureOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourguiTextureGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				guitextureOut.Value = source.guiTexture;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.collider into colliderOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider (Collider) property of Behaviour")]
	[Obsolete]
	public class BehaviourcolliderGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable colliderOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourcolliderGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				// The Error branch never touches colliderOut, so a stale collider from an earlier
				// successful run stays readable after a failure.
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				colliderOut.Value = source.collider;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.hingeJoint into hingejointOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hingeJoint", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Behaviour")]
	[Obsolete]
	public class BehaviourhingeJointGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable hingejointOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourhingeJointGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				hingejointOut.Value = source.hingeJoint;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.particleEmitter into
	/// particleemitterOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleEmitter", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Behaviour")]
	[Obsolete]
	public class BehaviourparticleEmitterGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourparticleEmitterGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				particleemitterOut.Value = source.particleEmitter;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes source.particleSystem. Unlike the other
	/// classes in this file, it carries no Obsolete attribute.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleSystem", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Behaviour")]
	public class BehaviourparticleSystemGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourparticleSystemGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// Written only when BehaviourIn held a Behaviour. The Error branch leaves
				// particlesystemOut as it was.
				particlesystemOut.Value = source.particleSystem;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes the GameObject the Behaviour is attached
	/// to into gameobjectOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("gameObject", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameObject (GameObject) property of Behaviour")]
	[Obsolete]
	public class BehaviourgameObjectGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourgameObjectGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// A block wired after this one can use gameobjectOut to reach the owning
				// GameObject rather than the component itself.
				gameobjectOut.Value = source.gameObject;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes the tag string into tagOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of Behaviour")]
	[Obsolete]
	public class BehaviourtagGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable tagOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourtagGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The tag is read from the component, which reports the tag of its GameObject.
				tagOut.Value = source.tag;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Writes the tag instead of reading it. On success, it forwards the same Behaviour through
	/// BehaviourOut so that later blocks can continue with it.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of Behaviour")]
	[Obsolete]
	public class BehaviourtagSet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// Holds the new tag. Its Value must be a string or null, because In casts it with an
		/// explicit string cast.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		/// <summary>
		/// Set only on success, and then to the very instance that came in through BehaviourIn, not
		/// to a copy.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable BehaviourOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourtagSet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				// A failed cast stops here, before tagIn is read. An unusable tagIn value
				// therefore causes no exception when BehaviourIn is also missing.
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The explicit cast throws InvalidCastException if tagIn holds a non-string
				// object. That exception leaves In before BehaviourOut is set or any trigger
				// fires.
				source.tag = (System.String)tagIn.Value;
				// Assigned after the tag change so that downstream blocks receive the Behaviour
				// already carrying the new tag.
				BehaviourOut.Value = source;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes the name string into nameOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of Behaviour")]
	[Obsolete]
	public class BehaviournameGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviournameGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// Component.name reports the name of the GameObject, so blocks on the same
				// GameObject all return the same string.
				nameOut.Value = source.name;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Writes the name and then forwards the same Behaviour through BehaviourOut. Renaming through
	/// a component renames its GameObject.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets name (String) property of Behaviour")]
	[Obsolete]
	public class BehaviournameSet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// Read only after the Behaviour check passes. A non-string object here makes the cast in
		/// In throw.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		public Obvobex.Elrivik.Runtime.Variable BehaviourOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviournameSet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The cast accepts null as well as strings. A non-string object throws
				// InvalidCastException before BehaviourOut or any trigger is reached.
				source.name = (System.String)nameIn.Value;
				// Forwarded after the assignment, so the next block sees the renamed object.
				BehaviourOut.Value = source;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Same flow as the transform block, but it publishes the HideFlags value into hideflagsOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Behaviour")]
	[Obsolete]
	public class BehaviourhideFlagsGet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourhideFlagsGet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// HideFlags is an enum, so assigning it to the Variable's Value stores it as a
				// boxed value.
				hideflagsOut.Value = source.hideFlags;
				
				ActivateTrigger();
			}
			
		}
	}
	
	/// <summary>
	/// Writes hideFlags and forwards the same Behaviour through BehaviourOut. The input field keeps
	/// camel case as hideFlagsIn, while the getter's output is spelled hideflagsOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Behaviour")]
	[Obsolete]
	public class BehaviourhideFlagsSet:Obvobex.Elrivik.Runtime.LogicBlock
	{		
		public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
		/// <summary>
		/// Must hold a boxed value that unboxes to UnityEngine.HideFlags. Null or an unrelated
		/// boxed type makes the unboxing cast in In throw.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable BehaviourOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public BehaviourhideFlagsSet()
		{

		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void  In()
		{
		
			bool condition = true;
			var source = BehaviourIn.Value as UnityEngine.Behaviour;
		    var resultValue = (source != null);
			if(!resultValue)
			{
			
				errorMessage.Value = "Behaviour is NULL";
				// On this path hideFlagsIn is never read, so a bad flag value only causes trouble
				// once a valid Behaviour is supplied.
				ActivateTrigger("Error");
			}
			else
			
			if(resultValue==condition)
			{			

				// The unboxing cast throws NullReferenceException for null and
				// InvalidCastException for a mismatched type. Either one leaves In before
				// BehaviourOut is set.
				source.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// Set after the flags change so that the forwarded Behaviour already carries the
				// new flags.
				BehaviourOut.Value = source;
				
				// Reached only after both the flag assignment and the pass-through succeeded, so
				// the trigger never fires with a half-applied change.
				ActivateTrigger();
			}
			
		}
	}
	
}
