using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Compares the two ColorSpace enumerations
	/// 
	/// Input parameters:
	///  - lhs (Object)
	///  - rhs (Object)
	/// 
	/// Output parameters:
	///  - lhs (Object)
	///  - rhs (Object)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("Compares the two ColorSpace enumerations")]
	[VisualLogicBlock("Compare",
	                  "UnityEngine/[Enumerations]/ColorSpace",
	                  ParentName = "ColorSpace Do")]
	public class ColorSpaceCompareDo : LogicBlock
	{
		/// <summary>
		/// Both sides are typed Object and compared as ints, so each must hold a value that can be
		/// cast to int.
		/// </summary>
		public Variable lhs = new Variable(VariableDataType.Object);
		public Variable rhs = new Variable(VariableDataType.Object);
		public Variable result = new Variable(VariableDataType.Bool);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The comparison uses the underlying integer values, so two equal enum members always
			// match.
			result.Value = ((int)lhs.Value == (int)rhs.Value);
			// The no-argument ActivateTrigger call is the equal branch, and FALSE handles the
			// rest.
			if ((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
