/*
 * Creates a fresh SplatPrototype inside a visual logic block. The In entry trigger stores the new
 * instance in result and signals success through the parameterless ActivateTrigger call. If
 * construction throws, any exception is caught, a fixed text goes to errorMessage, and the Error
 * trigger fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///SplatPrototype Constructor
    ///
    ///Output parameters:
    /// - result (Instance of SplatPrototype)
    /// - errorMessage (String)
    ///</summary>
    [VisualLogicBlock("Instance", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Create")]
    [VisualLogicBlockDescription("SplatPrototype Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of SplatPrototype)\r\n - errorMessage (String)\r\n")]
    public class SplatPrototypeConstructor : LogicBlock
    {
        /// <summary>
        /// The result
        /// </summary>
        public Variable result;
        /// <summary>
        /// Error Message
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the two output triggers In can follow. "Error" has to stay registered because
		/// the catch branch fires it by that exact name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // The catch below takes every exception, so a failed construction never escapes the
            // block. It ends on the Error trigger with result left unchanged.
            try {
                result.Value = new SplatPrototype();
                ActivateTrigger();
            } catch {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
