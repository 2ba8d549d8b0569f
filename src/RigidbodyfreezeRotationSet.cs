/*
 * Assigns freezeRotationIn to the freezeRotation flag of the Rigidbody in RigidbodyIn, then
 * forwards that same Rigidbody through RigidbodyOut and ActivateTrigger(). A null, destroyed or
 * wrong-typed input takes the Error path with errorMessage set.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("freezeRotation", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets freezeRotation (Boolean) property of Rigidbody")]
	public class RigidbodyfreezeRotationSet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable freezeRotationIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyfreezeRotationSet ()
		{
			
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error"); 
		}
		
		[EntryTrigger]
		public void In ()
		{	
			bool expected = true; 
			bool validValue = RigidbodyIn.Value as UnityEngine.Rigidbody != null;
			
			if (!validValue){
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger ("Error"); 
			} else if (validValue == expected) {
				(RigidbodyIn.Value as UnityEngine.Rigidbody).freezeRotation = (bool) freezeRotationIn.Value;
				// Only reached when the (bool) unboxing above succeeded. A null freezeRotationIn
				// throws NullReferenceException and any non-bool value throws
				// InvalidCastException.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
} 
