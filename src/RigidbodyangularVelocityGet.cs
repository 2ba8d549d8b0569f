/*
 * Reads the angularVelocity Vector3 of the Rigidbody in RigidbodyIn into angularvelocityOut and
 * calls ActivateTrigger(). If the input is not a live Rigidbody, errorMessage is set and Error is
 * activated instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("angularVelocity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return angularVelocity (Vector3) property of Rigidbody")]
	public class RigidbodyangularVelocityGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable angularvelocityOut; 
		public Variable errorMessage; 
		
		public RigidbodyangularVelocityGet ()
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
				// Vector3 is a struct, so the output holds a snapshot that does not track later
				// changes to the body.
				angularvelocityOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).angularVelocity; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
