/*
 * Copies the transform property of the GameObject in GameObjectIn to transformOut, then fires the
 * unnamed trigger. A null, destroyed or non-GameObject input sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/GameObject", ParentName = "GameObject Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of GameObject")]
	public class GameObjecttransformGet : LogicBlock
	{
		public Variable GameObjectIn;
		public Variable transformOut;
		public Variable errorMessage;
		public GameObjecttransformGet()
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
			// Because the static type is GameObject, a destroyed object also compares equal to
			// null here.
			bool flag2 = gameObject != null;
			if (!flag2)
			{
				this.errorMessage.Value = "GameObject is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					this.transformOut.Value = gameObject.transform;
					this.ActivateTrigger();
				}
			}
		}
	}
}
