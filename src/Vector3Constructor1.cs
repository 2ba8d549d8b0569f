/*
 * Builds a Vector3 from two float inputs when its entry trigger fires and copies them to matching
 * outputs. Any exception goes to errorMessage and the Error trigger instead of the default one.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3 Constructor
	/// 
	/// Input parameters:
	///  - x (Single)
	///  - y (Single)
	/// 
	/// Output parameters:
	///  - x (Single)
	///  - y (Single)
	///  - result (Instance of Vector3)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlock( "Instance", "Math/Vector3", ParentName = "Vector3 Create" )]
	[VisualLogicBlockDescription( "Vector3 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Instance of Vector3)\r\n - errorMessage (String)\r\n")]
	public class Vector3Constructor1 : LogicBlock
	{
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable result;
		public Variable errorMessage;

		public Vector3Constructor1()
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
			try
			{
				// The two-argument Vector3 constructor sets z to 0, so x 1 and y 2 give (1,2,0).
				// Both Values must hold boxed floats; anything else throws and is handled by the
				// catch below.
				this.result.Value = new Vector3((float)this.xIn.Value, (float)this.yIn.Value);
				this.xOut.Value = this.xIn.Value;
				this.yOut.Value = this.yIn.Value;

				this.ActivateTrigger();
			}
			catch
			{
				this.errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
