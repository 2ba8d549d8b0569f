/*
 * Builds a Vector3 from three float inputs when its entry trigger fires and copies the inputs to
 * matching outputs. Two output triggers are registered. On success the default trigger fires. If
 * any exception is raised while building or copying, it is caught, errorMessage is set and Error
 * fires instead.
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
	///  - z (Single)
	/// 
	/// Output parameters:
	///  - x (Single)
	///  - y (Single)
	///  - z (Single)
	///  - result (Instance of Vector3)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlock( "Instance", "Math/Vector3", ParentName = "Vector3 Create" )]
	[VisualLogicBlockDescription( "Vector3 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Instance of Vector3)\r\n - errorMessage (String)\r\n")]
	public class Vector3Constructor : LogicBlock
	{
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable result;
		public Variable errorMessage;

		public Vector3Constructor()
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
				// Each Value is unboxed to float, so a boxed int, a boxed double or null throws
				// here and jumps to the catch before any output is set.
				this.result.Value = new Vector3((float)this.xIn.Value, (float)this.yIn.Value, (float)this.zIn.Value);
				this.xOut.Value = this.xIn.Value;
				this.yOut.Value = this.yIn.Value;
				this.zOut.Value = this.zIn.Value;

				this.ActivateTrigger();
			}
			catch
			{
				// The catch takes every exception type, and the message is fixed text that carries
				// none of the caught exception's details.
				this.errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
