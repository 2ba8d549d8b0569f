/*
 * Wraps Resources.LoadAssetAtPath(assetPath, type) in the same shape as the other Resources
 * blocks. In casts the inputs, calls the method and stores the returned object in result. It
 * echoes assetPath and type to their outputs, then calls ActivateTrigger() followed by
 * ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("LoadAssetAtPath", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.LoadAssetAtPath()\r\n\r\nInput parameters:\r\n - assetPath (String)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - assetPath (String)\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
	public class ResourcesLoadAssetAtPathDo : LogicBlock
	{

		public Variable assetPathIn; 
		public Variable assetPathOut; 

		public Variable typeIn; 
		public Variable typeOut; 

		public Variable result; 




		public ResourcesLoadAssetAtPathDo ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
											// Wrong-typed inputs throw InvalidCastException here,
											// so result and both outputs keep their previous
											// values and no trigger is activated.
											result.Value = UnityEngine.Resources.LoadAssetAtPath( (System.String) assetPathIn.Value,  (System.Type) typeIn.Value);

			
			assetPathOut.Value = assetPathIn.Value;

			
			typeOut.Value = typeIn.Value;
ActivateTrigger();

			ActivateCustomTriggers();
		}
		//<summary> 
		// Write "return true;" in this function to enable the custom defined output triggers.
		//</summary> 
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
