/*
 * Reads the bindposes array of a Mesh as a logic block. When In runs, the MeshIn value is cast to
 * Mesh. A usable mesh has its bindposes written to bindposesOut, and In then calls ActivateTrigger
 * with no argument. Otherwise errorMessage gets a fixed text and the Error output fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return bindposes (Matrix4x4[]) property of Mesh
/// </summary>
[VisualLogicBlock("bindposes", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return bindposes (Matrix4x4[]) property of Mesh")]
public class MeshbindposesGet : LogicBlock
{


    public Variable MeshIn;

    public Variable bindposesOut;

    public Variable errorMessage;



    public MeshbindposesGet()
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
          
          
            
            // Always true, so the else-if below runs exactly when the mesh is non-null.
            bool expected = true;
            Mesh MeshReference = MeshIn.Value as Mesh;
                // Unity overloads this inequality for its objects, so a destroyed Mesh also counts
                // as null and takes the Error path.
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
            bindposesOut.Value = ((Mesh)MeshReference).bindposes;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
