/*
 * Returns the colors array of a Mesh as a logic block. In casts MeshIn to Mesh. For a live mesh it
 * puts the Color array in colorsOut before calling ActivateTrigger with no argument. For anything
 * else it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Return colors (Color[]) property of Mesh
/// </summary>
[VisualLogicBlock("colors", "UnityEngine/Mesh", ParentName="Mesh Get")]
[VisualLogicBlockDescription("Return colors (Color[]) property of Mesh")]
public class MeshcolorsGet : LogicBlock
{


    public Variable MeshIn;

    public Variable colorsOut;

    public Variable errorMessage;



    public MeshcolorsGet()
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
            // This is an as-cast rather than a direct cast, so a non-Mesh value becomes null and
            // is reported instead of throwing.
            Mesh MeshReference = MeshIn.Value as Mesh;
                bool MeshReferenceIsNotNull = (MeshReference != null);
                if (MeshReferenceIsNotNull == false)
                {
                    //errroprt
                    errorMessage.Value = "Mesh is NULL";
                    // colorsOut is not touched on this path.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            
            //bind variables to ouput
            colorsOut.Value = ((Mesh)MeshReference).colors;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
