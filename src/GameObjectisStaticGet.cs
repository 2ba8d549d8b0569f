/*
 * Copies the isStatic flag of the GameObject in GameObjectIn to isstaticOut as a boxed bool, then
 * fires the unnamed trigger. A null, destroyed or non-GameObject input sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isStatic", "UnityEngine/GameObject", ParentName = "GameObject Get")]
	[VisualLogicBlockDescription("Return isStatic (Boolean) property of GameObject")]
	public class GameObjectisStaticGet : LogicBlock
	{
		public Variable GameObjectIn;
		public Variable isstaticOut;
		public Variable errorMessage;
		public GameObjectisStaticGet()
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
					this.isstaticOut.Value = gameObject.isStatic;
					this.ActivateTrigger();
				}
			}
		}
	}
}
