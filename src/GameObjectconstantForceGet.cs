/*
 * Copies the constantForce property of the GameObject in GameObjectIn to constantforceOut, then
 * fires the unnamed trigger. A null, destroyed or non-GameObject input writes a fixed text to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/GameObject", ParentName = "GameObject Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GameObject")]
	public class GameObjectconstantForceGet : LogicBlock
	{
		public Variable GameObjectIn;
		public Variable constantforceOut;
		public Variable errorMessage;
		public GameObjectconstantForceGet()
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
					// A null property value is stored as it is and still leads to the unnamed
					// trigger, not to Error.
					this.constantforceOut.Value = gameObject.constantForce;
					this.ActivateTrigger();
				}
			}
		}
	}
}
