/*
 * Tests two DeviceType values for equality, stores the boolean in result and branches on it. On a
 * match it makes the parameterless trigger call; otherwise it fires the FALSE output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// 
	/// DeviceType.Compare(lhs,rhs);
	/// </summary>
	
	[VisualLogicBlockDescription("Compares the two DeviceType enumerations")]
	[VisualLogicBlock("Compare","UnityEngine/[Enumerations]/DeviceType",ParentName = "DeviceType Do")]
	public class DeviceTypeCompareDo : LogicBlock
	{
		#region Variables
		
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		
		#endregion
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to int, which works for boxed DeviceType values. A null
			// input makes the unboxing throw NullReferenceException, so no branch is taken.
			result.Value  = (int)lhs.Value  == (int)rhs.Value ;
			
			if ((bool)result.Value )
			{
				ActivateTrigger();
			}
			else
			{
				// Mismatched devices, for example a handheld against a desktop value, reach this
				// named FALSE trigger.
				ActivateTrigger("FALSE");
			}
		}
		
		
		
		#endregion
	}
}
