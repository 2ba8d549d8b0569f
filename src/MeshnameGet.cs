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
          
          
            
            bool __mysteriousTempalteBoolean0 = true;
            // A value that is not a Mesh, or a destroyed one, goes to the Error branch.
            Mesh MeshRefererence = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshRefererence != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // The message is assigned before Error fires.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == __mysteriousTempalteBoolean0)
                {
                    //behavioiur

            
            //bind variables to ouput
            nameOut.Value = ((Mesh)MeshRefererence).name;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
