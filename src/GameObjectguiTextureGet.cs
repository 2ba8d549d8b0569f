/*
 * Copies the guiTexture property of the GameObject in GameObjectIn to guitextureOut, then fires
 * the unnamed trigger. A null, destroyed or non-GameObject input sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/GameObject", ParentName = "GameObject Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GameObject")]
	public class GameObjectguiTextureGet : LogicBlock
	{
		public Variable GameObjectIn;
		public Variable guitextureOut;
		public Variable errorMessage;
		public GameObjectguiTextureGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			GameObject gameObject = this.GameObjectIn.Value as GameObject;
			bool flag2 = gameObject != null;
			if (!flag2)
			{
				this.errorMessage.Value = "GameObject is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				// flag3 is true whenever this branch runs, because flag2 is true here and flag is
				// true.
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					this.guitextureOut.Value = gameObject.guiTexture;
					this.ActivateTrigger();
				}
			}
		}
	}
}
