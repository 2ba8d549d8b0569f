/*
 * Writes a Vector2 array into a Mesh's uv1 as a logic block. With a Mesh in MeshIn, In assigns
 * uv1In, hands the same mesh on through MeshOut and calls ActivateTrigger with no argument.
 * Without one, it skips the assignment, sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets uv1 (Vector2[]) property of Mesh
/// </summary>
[VisualLogicBlock("uv1", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets uv1 (Vector2[]) property of Mesh")]
public class Meshuv1Set : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to Vector2[] in In; null passes through as null, and another type throws
    /// InvalidCastException.
    /// </summary>
    public Variable uv1In;

    public Variable MeshOut;

    public Variable errorMessage;



    public Meshuv1Set()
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
                // A destroyed Mesh also fails this test, through Unity's overloaded operator.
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

            ((Mesh)MeshReference).uv1 = ((Vector2[])uv1In.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
