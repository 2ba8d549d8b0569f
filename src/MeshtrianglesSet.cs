using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets triangles (Int32[]) property of Mesh
/// </summary>
[VisualLogicBlock("triangles", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets triangles (Int32[]) property of Mesh")]
public class MeshtrianglesSet : LogicBlock
{


    public Variable MeshIn;

    public Variable trianglesIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshtrianglesSet()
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
            // A non-Mesh or destroyed value is treated as NULL here.
            Mesh MeshRefererence = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshRefererence != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // The message is set before the Error trigger fires.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == __mysteriousTempalteBoolean0)
                {
                    //behavioiur

            ((Mesh)MeshRefererence).triangles = ((int[])trianglesIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshRefererence;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
