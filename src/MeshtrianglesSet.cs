/*
 * Writes an int array into a Mesh's triangles as a logic block. When MeshIn holds a Mesh, In
 * assigns trianglesIn, forwards the same mesh object through MeshOut and calls ActivateTrigger
 * with no argument. Otherwise errorMessage is set and the Error output fires.
 */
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

    /// <summary>
    /// Cast to int[] in In; null passes through as null, and any other array or value type throws
    /// InvalidCastException.
    /// </summary>
    public Variable trianglesIn;

    /// <summary>
    /// Carries the modified mesh itself, not a new one.
    /// </summary>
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

            ((Mesh)MeshReference).triangles = ((int[])trianglesIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
