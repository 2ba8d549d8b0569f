/*
 * Exposes static members of Unity's Physics class as visual logic blocks, so every read or write
 * acts on the global physics settings rather than on one object. Getter blocks have no entry
 * trigger: each marks its variable with ParameterEvents naming a callback, and that callback fills
 * args.variableValue from the current Physics value each time it runs. Setter blocks write the
 * value held by their variable when In fires, fire their trigger, then fire any custom triggers,
 * which they enable through GetUseCustomTriggers. Setters register only Exit and have no null
 * check or Error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return kIgnoreRaycastLayer (Int32) field of Physics")]
	[VisualLogicBlock("kIgnoreRaycastLayer", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicskIgnoreRaycastLayerGet : LogicBlock
	{	
		/// <summary>
		/// The string names the callback method below, which carries an Out suffix the field lacks;
		/// renaming the method means updating this string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "kIgnoreRaycastLayerOut_onGetValue")]
		public Variable kIgnoreRaycastLayer;
		public PhysicskIgnoreRaycastLayerGet()
		{
		}
		public void kIgnoreRaycastLayerOut_onGetValue(VariableEventArgs args)
		{
			// Reads Unity's constant at call time and returns it without changing it.
			args.variableValue = Physics.kIgnoreRaycastLayer;
		}
	}
	[VisualLogicBlockDescription("Return kDefaultRaycastLayers (Int32) field of Physics")]
	[VisualLogicBlock("kDefaultRaycastLayers", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicskDefaultRaycastLayersGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "kDefaultRaycastLayersOut_onGetValue")]
		public Variable kDefaultRaycastLayers;
		public PhysicskDefaultRaycastLayersGet()
		{
		}
		public void kDefaultRaycastLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.kDefaultRaycastLayers;
		}
	}
	[VisualLogicBlockDescription("Return kAllLayers (Int32) field of Physics")]
	[VisualLogicBlock("kAllLayers", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicskAllLayersGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "kAllLayersOut_onGetValue")]
		public Variable kAllLayers;
		public PhysicskAllLayersGet()
		{
		}
		public void kAllLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.kAllLayers;
		}
	}
	[VisualLogicBlockDescription("Return gravity (Vector3) property of Physics")]
	[VisualLogicBlock("gravity", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicsgravityGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "gravityOut_onGetValue")]
		public Variable gravity;
		public PhysicsgravityGet()
		{
		}
		public void gravityOut_onGetValue(VariableEventArgs args)
		{
			// Read fresh on every call, so after PhysicsgravitySet runs, the next read returns the
			// new gravity.
			args.variableValue = Physics.gravity;
		}
	}
	[VisualLogicBlockDescription("Sets gravity (Vector3) property of Physics")]
	[VisualLogicBlock("gravity", "UnityEngine/Physics", ParentName = "Physics Set")]
	public class PhysicsgravitySet : LogicBlock
	{	
		/// <summary>
		/// Input only; the setter reads it when In fires and does not copy it to any output.
		/// </summary>
		public Variable gravity;
		public PhysicsgravitySet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Changes gravity for the whole physics scene. The cast expects a Vector3 and throws
			// otherwise, with no Error trigger to report it.
			Physics.gravity = (Vector3)gravity.Value;
			ActivateTrigger();
			// Called after ActivateTrigger, so the custom triggers are activated second.
			ActivateCustomTriggers(); // Other (custom) triggers
		}
		/// <summary>
		/// Returning true turns on custom triggers for this block, which ActivateCustomTriggers in
		/// In then fires.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Return minPenetrationForPenalty (Single) property of Physics")]
	[VisualLogicBlock("minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicsminPenetrationForPenaltyGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "minPenetrationForPenaltyOut_onGetValue")]
		public Variable minPenetrationForPenalty;
		public PhysicsminPenetrationForPenaltyGet()
		{
		}
		public void minPenetrationForPenaltyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.minPenetrationForPenalty;
		}
	}
	[VisualLogicBlockDescription("Sets minPenetrationForPenalty (Single) property of Physics")]
	[VisualLogicBlock("minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Set")]
	public class PhysicsminPenetrationForPenaltySet : LogicBlock
	{	
		public Variable minPenetrationForPenalty;
		public PhysicsminPenetrationForPenaltySet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast expects a float; the new value applies globally from this point on.
			Physics.minPenetrationForPenalty = (Single)minPenetrationForPenalty.Value;
			ActivateTrigger();
			ActivateCustomTriggers(); // Other (custom) triggers
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Return bounceThreshold (Single) property of Physics")]
	[VisualLogicBlock("bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicsbounceThresholdGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "bounceThresholdOut_onGetValue")]
		public Variable bounceThreshold;
		public PhysicsbounceThresholdGet()
		{
		}
		public void bounceThresholdOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.bounceThreshold;
		}
	}
	[VisualLogicBlockDescription("Sets bounceThreshold (Single) property of Physics")]
	[VisualLogicBlock("bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Set")]
	public class PhysicsbounceThresholdSet : LogicBlock
	{	
		public Variable bounceThreshold;
		public PhysicsbounceThresholdSet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Same float cast as the other setters; the global value is changed before either
			// trigger call.
			Physics.bounceThreshold = (Single)bounceThreshold.Value;
			ActivateTrigger();
			ActivateCustomTriggers(); // Other (custom) triggers
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Return sleepVelocity (Single) property of Physics")]
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicssleepVelocityGet : LogicBlock
	{	
		[ParameterEvents(OnGetValueDelegate = "sleepVelocityOut_onGetValue")]
		public Variable sleepVelocity;
		public PhysicssleepVelocityGet()
		{
		}
		public void sleepVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.sleepVelocity;
		}
	}
	[VisualLogicBlockDescription("Sets sleepVelocity (Single) property of Physics")]
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
	public class PhysicssleepVelocitySet : LogicBlock
	{	
		public Variable sleepVelocity;
		public PhysicssleepVelocitySet()
		{
		}
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Writes the global setting, then continues through the same trigger order as the
			// other setters.
			Physics.sleepVelocity = (Single)sleepVelocity.Value;
			ActivateTrigger();
			ActivateCustomTriggers(); // Other (custom) triggers
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
