/*
 * Reads the uv1 Vector2 array of a Mesh as a logic block. In casts MeshIn to Mesh. For a live
 * mesh, uv1 goes into uv1Out and ActivateTrigger is called with no argument. For a missing one,
 * errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return uv1 (Vector2[]) property of Mesh
/// </summary>
[VisualLogicBlock("uv1", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return uv1 (Vector2[]) property of Mesh")]
public class Meshuv1Get : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Keeps its previous value when the Error path runs.
    /// </summary>
    public Variable uv1Out;

    public Variable errorMessage;



    public Meshuv1Get()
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
          
          
            
            // Fixed at true, so the else-if below behaves as a plain else for a non-null mesh.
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

            
            //bind variables to ouput
            uv1Out.Value = ((Mesh)MeshReference).uv1;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
