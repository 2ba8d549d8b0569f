/*
 * Reads how many submeshes a Mesh has, as a logic block. In casts MeshIn to Mesh. For a live mesh,
 * the int subMeshCount goes into submeshcountOut, and ActivateTrigger is called with no argument.
 * Otherwise errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return subMeshCount (Int32) property of Mesh
/// </summary>
[VisualLogicBlock("subMeshCount", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return subMeshCount (Int32) property of Mesh")]
public class MeshsubMeshCountGet : LogicBlock
{


    public Variable MeshIn;

    public Variable submeshcountOut;

    public Variable errorMessage;



    public MeshsubMeshCountGet()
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
            // A value that is not a Mesh becomes null here, so a wrong input type is reported on
            // Error rather than thrown.
            Mesh MeshReference = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshReference != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // submeshcountOut keeps its previous value on this path.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            
            //bind variables to ouput
            submeshcountOut.Value = ((Mesh)MeshReference).subMeshCount;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
