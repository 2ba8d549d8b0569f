/*
 * Sets the isStatic flag of the GameObject in GameObjectIn from isStaticIn, then passes the same
 * GameObject on through GameObjectOut and fires the unnamed trigger. A null, destroyed or
 * non-GameObject input sets errorMessage and fires Error without touching isStaticIn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isStatic", "UnityEngine/GameObject", ParentName = "GameObject Set")]
	[VisualLogicBlockDescription("Sets isStatic (Boolean) property of GameObject")]
	public class GameObjectisStaticSet : LogicBlock
	{
		public Variable GameObjectIn;
		public Variable isStaticIn;
		public Variable GameObjectOut;
		public Variable errorMessage;
		public GameObjectisStaticSet()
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
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Unboxing needs isStaticIn to hold a bool; null or any other type throws
					// here, before GameObjectOut is written or any trigger fires.
					gameObject.isStatic = (bool)this.isStaticIn.Value;
					this.GameObjectOut.Value = gameObject;
					this.ActivateTrigger();
				}
			}
		}
	}
}
