/*
 * Reads the texture of a UnityEngine.SplatPrototype held in SplatPrototypeIn and writes it to
 * textureOut, then takes the parameterless trigger. A null or wrong-typed input instead writes
 * errorMessage and fires "Error".
 */
using Obvobex.Elrivik.Runtime;
using LogicBlock = Obvobex.Elrivik.Runtime.LogicBlock;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Get Blocks
	[VisualLogicBlock("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
	[VisualLogicBlockDescription("Return texture (Texture2D) property of SplatPrototype")]
	public class SplatPrototypetextureGet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable textureOut;
		public Variable errorMessage;

		public SplatPrototypetextureGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.SplatPrototype instance = SplatPrototypeIn.Value as UnityEngine.SplatPrototype;
			// Switching on a bool gives exactly two cases, so each run of In calls ActivateTrigger
			// exactly once.
			switch (instance != null)
			{
				case true:
					textureOut.Value = instance.texture;
					ActivateTrigger();
					break;

				case false:
					errorMessage.Value = ("SplatPrototype is NULL");
					ActivateTrigger("Error");
					break;
			}
		}
	}
	#endregion
}
