using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets bindposes (Matrix4x4[]) property of Mesh
/// </summary>
[VisualLogicBlock("bindposes", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets bindposes (Matrix4x4[]) property of Mesh")]
public class MeshbindposesSet : LogicBlock
{


    public Variable MeshIn;

    public Variable bindposesIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshbindposesSet()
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
            // Anything that is not a live Mesh is treated as NULL and reported.
            Mesh MeshRefererence = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshRefererence != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // errorMessage is filled first so that the Error path can read it.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == __mysteriousTempalteBoolean0)
                {
                    //behavioiur

            ((Mesh)MeshRefererence).bindposes = ((Matrix4x4[])bindposesIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshRefererence;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
