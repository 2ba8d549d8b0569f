/*
 * Assigns a Color array to a Mesh's colors as a logic block. In checks that MeshIn holds a Mesh.
 * If so, it stores colorsIn on it, forwards the same mesh through MeshOut and calls
 * ActivateTrigger with no argument. Otherwise it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets colors (Color[]) property of Mesh
/// </summary>
[VisualLogicBlock("colors", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets colors (Color[]) property of Mesh")]
public class MeshcolorsSet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to Color[] in In, after the mesh check; a value of another type throws
    /// InvalidCastException there, and null passes through as null.
    /// </summary>
    public Variable colorsIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshcolorsSet()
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

            ((Mesh)MeshReference).colors = ((Color[])colorsIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
