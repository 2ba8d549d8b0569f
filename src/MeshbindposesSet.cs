/*
 * Writes a Matrix4x4 array into a Mesh's bindposes as a logic block. In casts MeshIn to Mesh. On
 * success it assigns bindposesIn, passes the same mesh object on through MeshOut and calls
 * ActivateTrigger with no argument. If the mesh is missing, it sets errorMessage and fires Error.
 */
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

    /// <summary>
    /// Cast to Matrix4x4[] in In, after the mesh check: null passes the cast as null, while a value
    /// of another type throws InvalidCastException.
    /// </summary>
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

            ((Mesh)MeshReference).bindposes = ((Matrix4x4[])bindposesIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
