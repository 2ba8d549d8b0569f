/*
 * Creates a new empty Mesh and publishes it through result. Any exception during construction goes
 * to the Error trigger with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Mesh)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/Mesh", ParentName = "Mesh Create")]
	public class MeshConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;

		public MeshConstructor()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// Initialize all exit ports
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{


			// The catch is untyped, so every exception raised inside the try takes the Error path
			// and its details are discarded.
			try
			{
				result.Value = new UnityEngine.Mesh();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
		
	}
}
