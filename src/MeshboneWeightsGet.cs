/*
 * Exposes a Mesh's boneWeights array as a logic block. In turns MeshIn into a Mesh with an
 * as-cast. It then either writes boneWeights into boneweightsOut and calls ActivateTrigger with no
 * argument, or reports the missing mesh through errorMessage and the Error output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return boneWeights (BoneWeight[]) property of Mesh
/// </summary>
[VisualLogicBlock("boneWeights", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return boneWeights (BoneWeight[]) property of Mesh")]
public class MeshboneWeightsGet : LogicBlock
{


    public Variable MeshIn;

    public Variable boneweightsOut;

    /// <summary>
    /// Written only on the Error path.
    /// </summary>
    public Variable errorMessage;



    public MeshboneWeightsGet()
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
            // The as-cast yields null both for an empty input and for a value that is not a Mesh,
            // so both cases end on Error.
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

            
            //bind variables to ouput
            boneweightsOut.Value = ((Mesh)MeshReference).boneWeights;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
