/*
 * Reads the rigidbody property of the Camera in CameraIn into rigidbodyOut and fires the unnamed
 * trigger; with no Camera it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get"),System.Obsolete,VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Camera")]
	public class  CamerarigidbodyGet : LogicBlock
	{
		public Variable CameraIn;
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
			bool isOK = true;
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			// rigidbodyOut is not written on this path and keeps its earlier value.
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				rigidbodyOut.Value = targetCamera.rigidbody;
				
				ActivateTrigger();
			}
		}
	}
}
