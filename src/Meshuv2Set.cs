/*
 * Writes a Vector2 array into a Mesh's uv2 as a logic block. In takes MeshIn as a Mesh. When the
 * mesh is present, it assigns uv2In, forwards the same mesh through MeshOut and calls
 * ActivateTrigger with no argument. Otherwise it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets uv2 (Vector2[]) property of Mesh
/// </summary>
[VisualLogicBlock("uv2", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets uv2 (Vector2[]) property of Mesh")]
public class Meshuv2Set : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to Vector2[] only after the mesh check passes; a wrong type then throws
    /// InvalidCastException, and null passes through as null.
    /// </summary>
    public Variable uv2In;

    public Variable MeshOut;

    public Variable errorMessage;



    public Meshuv2Set()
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
                    // MeshOut is not written on this path.
                    ActivateTrigger("Error");
                }
                else if (MeshReferenceIsNotNull == expected)
                {
                    //behavioiur

            ((Mesh)MeshReference).uv2 = ((Vector2[])uv2In.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
