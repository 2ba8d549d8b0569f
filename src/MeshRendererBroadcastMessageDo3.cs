using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that calls BroadcastMessage on a MeshRenderer and passes its inputs and the renderer
	/// itself on to later blocks.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer",
		ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete()]
	public class MeshRendererBroadcastMessageDo3 : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}	

		[EntryTrigger] 
		public void In() 
		{						
			// A wrong type gives null through "as", so it takes the same error path as a missing
			// value.
			MeshRenderer Instance = MeshRendererIn.Value as MeshRenderer;
			
			if (Instance ==null)
			{
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// optionsIn must hold a boxed int; unboxing it straight to SendMessageOptions would
			// fail, so it goes through int first. A wrong type throws here.
			Instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			// End method content
			
			
			
			
			
			// Copy value to output 
			methodNameOut.Value = methodNameIn.Value; 
			
			
			
  

			// Copy value to output 
			optionsOut.Value = optionsIn.Value; 
			
			
			
  

			// Copy value to output 
			result.Value = Instance;
			
			
			
  
			//Activate the output trigger for this block.
			ActivateTrigger();

		} 
	}
}
