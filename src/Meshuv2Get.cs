/*
 * Reads the uv2 Vector2 array of a Mesh as a logic block. In casts MeshIn to Mesh. A live mesh has
 * uv2 written to uv2Out before ActivateTrigger is called with no argument. A null, destroyed or
 * non-Mesh input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return uv2 (Vector2[]) property of Mesh
/// </summary>
[VisualLogicBlock("uv2", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return uv2 (Vector2[]) property of Mesh")]
public class Meshuv2Get : LogicBlock
{


    public Variable MeshIn;

    public Variable uv2Out;

    public Variable errorMessage;



    public Meshuv2Get()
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
            // The as-cast turns a value of the wrong type into null instead of throwing, so it is
            // reported on Error.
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
            uv2Out.Value = ((Mesh)MeshReference).uv2;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
