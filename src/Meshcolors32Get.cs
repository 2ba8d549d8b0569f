/*
 * Reads the colors32 array of a Mesh as a logic block. In casts MeshIn to Mesh. A live mesh has
 * its Color32 array placed in colors32Out, and ActivateTrigger is called with no argument. A null,
 * destroyed or non-Mesh input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return colors32 (Color32[]) property of Mesh
/// </summary>
[VisualLogicBlock("colors32", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return colors32 (Color32[]) property of Mesh")]
public class Meshcolors32Get : LogicBlock
{


    public Variable MeshIn;

    public Variable colors32Out;

    /// <summary>
    /// Only written when the mesh is missing; a successful call keeps its old text.
    /// </summary>
    public Variable errorMessage;



    public Meshcolors32Get()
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
          
          
            
            // Constant true, so exactly one of the two branches below runs on every call.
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
            colors32Out.Value = ((Mesh)MeshReference).colors32;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
