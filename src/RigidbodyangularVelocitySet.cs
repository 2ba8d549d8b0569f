/*
 * Assigns angularVelocityIn to the angularVelocity of the Rigidbody in RigidbodyIn and forwards
 * the same Rigidbody through RigidbodyOut before calling ActivateTrigger(). A null, destroyed or
 * wrong-typed input takes the Error path with errorMessage set.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("angularVelocity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets angularVelocity (Vector3) property of Rigidbody")]
	public class RigidbodyangularVelocitySet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable angularVelocityIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyangularVelocitySet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).angularVelocity = (UnityEngine.Vector3) angularVelocityIn.Value;
				// Only reached when the (UnityEngine.Vector3) unboxing above succeeded. Any other
				// boxed type throws InvalidCastException and null throws NullReferenceException.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
