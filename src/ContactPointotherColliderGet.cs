/*
 * Copies the otherCollider of the ContactPoint in ContactPointIn into othercolliderOut, then fires
 * the default and custom output triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return otherCollider (Collider) property of ContactPoint")]
	[VisualLogicBlockAttribute("otherCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	public class ContactPointotherColliderGet : LogicBlock
	{
		
		public Variable ContactPointIn;
		public Variable othercolliderOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// ContactPoint is a struct, so this cast unboxes Value and throws, with no error
			// trigger to fall back on, if the variable is null or holds another type.
			UnityEngine.ContactPoint ctrl  = (UnityEngine.ContactPoint)ContactPointIn.Value;
			othercolliderOut.Value = ctrl.otherCollider;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true tells the base block that this block fires custom triggers, matching the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
