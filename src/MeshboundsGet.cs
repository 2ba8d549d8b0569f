/*
 * Reads the bounds of a Mesh as a logic block. On In, a Mesh found in MeshIn has its Bounds value
 * stored in boundsOut before ActivateTrigger is called with no argument. Otherwise errorMessage is
 * set and the Error output fires, leaving boundsOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return bounds (Bounds) property of Mesh
/// </summary>
[VisualLogicBlock("bounds", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return bounds (Bounds) property of Mesh")]
public class MeshboundsGet : LogicBlock
{


    public Variable MeshIn;

    public Variable boundsOut;

    public Variable errorMessage;



    public MeshboundsGet()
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
                // Unity's overloaded inequality makes a destroyed Mesh compare equal to null, so
                // it too takes the Error path.
                bool MeshReferenceIsNotNull = (MeshReference != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // In then ends without firing any other output.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            
            //bind variables to ouput
            boundsOut.Value = ((Mesh)MeshReference).bounds;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
