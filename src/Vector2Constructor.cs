/*
 * Builds a Vector2 from two Single inputs when the entry trigger fires, writes it to result, and
 * passes the x and y inputs through unchanged. If anything in that path throws, such as a failed
 * cast, control goes to the Error trigger with a fixed message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector2", ParentName = "Vector2 Create")]
    [VisualLogicBlockDescriptionAttribute("Vector2 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Instance of Vector2)\r\n - errorMessage (String)\r\n")]
    public class Vector2Constructor : LogicBlock
    {


        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable result;
        public Variable errorMessage;
        public Vector2Constructor()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error is registered next to Exit because the catch block in In fires it by name.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
        	// The vector is built first, so if either cast throws, the pass-through outputs are
        	// not written on this call; for x 1.5 and y -2, result holds (1.5, -2).
        	result.Value = new Vector2((float)(xIn.Value), (float)(yIn.Value));
                xOut.Value = xIn.Value;
                yOut.Value = yIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // The bare catch takes every exception type and keeps only this fixed text, not
                // the exception's own message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
