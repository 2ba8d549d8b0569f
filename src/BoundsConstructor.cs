/*
 * Builds a UnityEngine Bounds from a center and a size vector when the In entry trigger fires, and
 * copies both inputs through to matching outputs. Any exception raised while building, such as an
 * input that does not hold a Vector3, is turned into an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "Instance",
    "UnityEngine/Bounds",
    ParentName = "Bounds Create"
    )]
    [VisualLogicBlockDescription (
    "Bounds Constructor\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n - result (Instance of Bounds)\r\n - errorMessage (String)\r\n"
    )]
    public class BoundsConstructor : LogicBlock
    {
        public Variable centerIn;
        
        public Variable centerOut;
        public Variable sizeIn;
        
        public Variable sizeOut;
        public Variable result;
        public Variable errorMessage;

        public BoundsConstructor ()
        {
        }

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("Exit");
            this.RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try{
                // Both casts run before anything is assigned, so a null or wrongly typed input
                // throws into the catch below and leaves result, centerOut and sizeOut untouched.
                result.Value = new Bounds ((Vector3)centerIn.Value,(Vector3)sizeIn.Value );
                centerOut.Value = centerIn.Value;
                sizeOut.Value = sizeIn.Value;
                ActivateTrigger (); 
            } catch (System.Exception) {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger ("Error"); 
            } 
        } 
    } 
}
