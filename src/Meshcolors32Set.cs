/*
 * Writes a Color32 array into a Mesh's colors32 as a logic block. With a Mesh in MeshIn, In
 * assigns colors32In, sends the same mesh object out through MeshOut and calls ActivateTrigger
 * with no argument. Without one, it sets errorMessage and fires Error, leaving MeshOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets colors32 (Color32[]) property of Mesh
/// </summary>
[VisualLogicBlock("colors32", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets colors32 (Color32[]) property of Mesh")]
public class Meshcolors32Set : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to Color32[] in In; a null value passes through as null, and another type throws
    /// InvalidCastException.
    /// </summary>
    public Variable colors32In;

    public Variable MeshOut;

    public Variable errorMessage;



    public Meshcolors32Set()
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
                // Destroyed meshes also fail this test, through Unity's overloaded inequality.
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

            ((Mesh)MeshReference).colors32 = ((Color32[])colors32In.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
