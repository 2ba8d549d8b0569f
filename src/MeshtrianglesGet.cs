/*
 * Reads the triangle index array of a Mesh as a logic block. In casts MeshIn to Mesh. A live mesh
 * has its int[] triangles written to trianglesOut, and ActivateTrigger is called with no argument.
 * A null or non-Mesh input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return triangles (Int32[]) property of Mesh
/// </summary>
[VisualLogicBlock("triangles", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return triangles (Int32[]) property of Mesh")]
public class MeshtrianglesGet : LogicBlock
{


    public Variable MeshIn;

    public Variable trianglesOut;

    /// <summary>
    /// Written only on the Error path; a successful call leaves its old text.
    /// </summary>
    public Variable errorMessage;



    public MeshtrianglesGet()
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
                // Unity's overloaded inequality also counts a destroyed mesh as null.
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
            trianglesOut.Value = ((Mesh)MeshReference).triangles;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
