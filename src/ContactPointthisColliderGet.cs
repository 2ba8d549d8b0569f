/*
 * Copies the thisCollider of the ContactPoint in ContactPointIn into thiscolliderOut, then fires
 * the default and custom output triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return thisCollider (Collider) property of ContactPoint")]
	[VisualLogicBlockAttribute("thisCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	public class ContactPointthisColliderGet : LogicBlock
	{
		
		public Variable ContactPointIn;
		public Variable thiscolliderOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The explicit cast unboxes a struct, so a null or differently typed Value throws here
			// instead of reaching any error path.
			UnityEngine.ContactPoint ctrl  = (UnityEngine.ContactPoint)ContactPointIn.Value;
			thiscolliderOut.Value = ctrl.thisCollider;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true lets the base block know In also fires custom triggers after the default
		/// one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
