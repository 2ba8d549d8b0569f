/*
 * Reports the length of a Vector3 input when its entry trigger fires and copies the input to aOut.
 * Both outputs are written before both trigger methods are called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Magnitude()
	/// 
	/// Input parameters:
	///  - a (Vector3)
	/// 
	/// Output parameters:
	///  - a (Vector3)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlockDescription( "Vector3.Magnitude()\r\n\r\nInput parameters:\r\n - a (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - result (Single)\r\n")]
	[VisualLogicBlock( "Magnitude", "Math/Vector3", ParentName = "Vector3 Do" )]
	public class Vector3MagnitudeDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable result;

		public Vector3MagnitudeDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// The length is the square root of the sum of the squared components: (3,4,0) gives 5
			// and a zero vector gives 0. aIn must hold a boxed Vector3.
			this.result.Value = Vector3.Magnitude((Vector3)this.aIn.Value);
			this.aOut.Value = this.aIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
