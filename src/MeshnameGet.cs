/*
 * Reads the name string of a Mesh as a logic block; the class is marked Obsolete. In takes MeshIn
 * as a Mesh. When the mesh is present, its name goes to nameOut and ActivateTrigger is called with
 * no argument. When it is absent, errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return name (String) property of Mesh
/// </summary>
[VisualLogicBlock("name", "UnityEngine/Mesh", ParentName="[Inherited] Mesh Get")]
[Obsolete]
[VisualLogicBlockDescription("Return name (String) property of Mesh")]
public class MeshnameGet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Left unchanged on the Error path.
    /// </summary>
    public Variable nameOut;

    public Variable errorMessage;



    public MeshnameGet()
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
          
          
            
            // Always true, so the else-if acts as a plain else for every non-null mesh.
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
            nameOut.Value = ((Mesh)MeshReference).name;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
