/*
 * Reads the vertex count of a Mesh as a logic block. In casts MeshIn to Mesh. For a live mesh, the
 * int vertexCount goes into vertexcountOut and ActivateTrigger is called with no argument.
 * Otherwise errorMessage is set and the Error output fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return vertexCount (Int32) property of Mesh
/// </summary>
[VisualLogicBlock("vertexCount", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return vertexCount (Int32) property of Mesh")]
public class MeshvertexCountGet : LogicBlock
{


    public Variable MeshIn;

    public Variable vertexcountOut;

    public Variable errorMessage;



    public MeshvertexCountGet()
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
                // Unity's overloaded inequality makes a destroyed Mesh compare as null, so it is
                // reported on Error too.
                bool MeshReferenceIsNotNull = (MeshReference != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // vertexcountOut keeps its old value here.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            
            //bind variables to ouput
            vertexcountOut.Value = ((Mesh)MeshReference).vertexCount;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
