using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets bounds (Bounds) property of Mesh
/// </summary>
[VisualLogicBlock("bounds", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets bounds (Bounds) property of Mesh")]
public class MeshboundsSet : LogicBlock
{


    public Variable MeshIn;

    public Variable boundsIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshboundsSet()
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
            // Non-Mesh or destroyed values become null here and take the Error path.
            Mesh MeshRefererence = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshRefererence != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // The message is set before the trigger so that Error handlers see it.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == __mysteriousTempalteBoolean0)
                {
                    //behavioiur

            ((Mesh)MeshRefererence).bounds = ((Bounds)boundsIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshRefererence;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
