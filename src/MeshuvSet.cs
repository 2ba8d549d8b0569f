/*
 * Writes a Vector2 array into a Mesh's uv as a logic block. When MeshIn holds a live Mesh, In
 * assigns uvIn, sends the same mesh out through MeshOut and calls ActivateTrigger with no
 * argument. Otherwise it sets errorMessage and fires Error without touching the mesh.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets uv (Vector2[]) property of Mesh
/// </summary>
[VisualLogicBlock("uv", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets uv (Vector2[]) property of Mesh")]
public class MeshuvSet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to Vector2[] in In; null passes as null, and another type throws InvalidCastException.
    /// </summary>
    public Variable uvIn;

    /// <summary>
    /// Same reference as MeshIn, so later blocks see the new uv.
    /// </summary>
    public Variable MeshOut;

    public Variable errorMessage;



    public MeshuvSet()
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

            ((Mesh)MeshReference).uv = ((Vector2[])uvIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
