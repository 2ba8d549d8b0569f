/*
 * Assigns a BoneWeight array to a Mesh's boneWeights as a logic block. A Mesh taken from MeshIn
 * gets the new weights, the same object is handed on through MeshOut, and ActivateTrigger is
 * called with no argument. A null or non-Mesh input writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets boneWeights (BoneWeight[]) property of Mesh
/// </summary>
[VisualLogicBlock("boneWeights", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets boneWeights (BoneWeight[]) property of Mesh")]
public class MeshboneWeightsSet : LogicBlock
{


    public Variable MeshIn;

    public Variable boneWeightsIn;

    /// <summary>
    /// Holds the same reference that came in, so later blocks see the updated mesh; it is left
    /// untouched on the Error path.
    /// </summary>
    public Variable MeshOut;

    public Variable errorMessage;



    public MeshboneWeightsSet()
    {
    }





    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }



        [EntryTrigger]
        public void In()
        {
          
          
            
            bool expected = true;
            Mesh MeshReference = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshReference != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            ((Mesh)MeshReference).boneWeights = ((BoneWeight[])boneWeightsIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
