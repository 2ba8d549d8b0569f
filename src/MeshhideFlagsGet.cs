/*
 * Reads the HideFlags of a Mesh as a logic block. In casts MeshIn to Mesh. A live mesh has
 * hideFlags written to hideflagsOut, and ActivateTrigger is called with no argument, while a
 * missing mesh sets errorMessage and fires Error. The class carries Obsolete, so code that names
 * it gets a compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return hideFlags (HideFlags) property of Mesh
/// </summary>
[VisualLogicBlock("hideFlags", "UnityEngine/Mesh", ParentName="[Inherited] Mesh Get")]
[Obsolete]
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Mesh")]
public class MeshhideFlagsGet : LogicBlock
{


    public Variable MeshIn;

    public Variable hideflagsOut;

    public Variable errorMessage;



    public MeshhideFlagsGet()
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
                // Unity's overloaded inequality treats a destroyed Mesh as null, sending it down
                // the Error path.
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
            hideflagsOut.Value = ((Mesh)MeshReference).hideFlags;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
