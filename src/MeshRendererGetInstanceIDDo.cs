/*
 * Reads the Unity instance ID of the MeshRenderer in MeshRendererIn and writes it to result, or
 * sets errorMessage and fires Error when no renderer is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/MeshRenderer",
		ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.Obsolete()]
	public class MeshRendererGetInstanceIDDo : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}	

		[EntryTrigger] 
		public void In() 
		{						
			// The as cast yields null for a value that is not a MeshRenderer, so a wrong type
			// takes the same Error path as an empty input.
			MeshRenderer Instance = MeshRendererIn.Value as MeshRenderer;
			
			if (Instance ==null)
			{
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// GetInstanceID returns an int; result is written only here and keeps its old value
			// when Error fires.
			result.Value = Instance.GetInstanceID();
			
			  

			//Activate the output trigger for this block.
			ActivateTrigger();
			
		} 
	}
}
