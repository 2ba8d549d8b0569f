/*
 * Runs MeshRenderer.CompareTag as a branching visual logic block. In compares the tag of the
 * renderer's GameObject with tagIn, stores the boolean in result, echoes the tag to tagOut and
 * chooses a trigger by the outcome. Unlike the other MeshRenderer blocks, it registers TRUE and
 * FALSE triggers rather than Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.UnityEngineBlocks;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// MeshRenderer.CompareTag()
	///	Input parameters:
	/// - MeshRenderer Instance (MeshRenderer)
	/// - tag (String)
	/// Output parameters:
	/// - tag (String)
	/// - result (Boolean)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.CompareTag()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class MeshRendererCompareTagDo : LogicBlock {
	
	
		public Variable MeshRendererIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
	
	
		public Variable result;
	
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTriggerAttribute]
		public void In () {
			var MeshRendererInstance = (MeshRenderer)MeshRendererIn.Value;
			result.Value = MeshRendererInstance.CompareTag ((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// A match takes the no-argument ActivateTrigger call; only a mismatch names FALSE
			// explicitly.
			if((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	
	}

}
