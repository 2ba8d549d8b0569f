/*
 * Sets the submesh count of a Mesh as a logic block. In checks MeshIn for a Mesh, unboxes
 * subMeshCountIn to int and assigns it. It then forwards the same mesh through MeshOut and calls
 * ActivateTrigger with no argument. A missing mesh sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets subMeshCount (Int32) property of Mesh
/// </summary>
[VisualLogicBlock("subMeshCount", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets subMeshCount (Int32) property of Mesh")]
public class MeshsubMeshCountSet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Unboxed to int in In, so it must hold exactly a boxed int: null throws
    /// NullReferenceException and, for example, a boxed long or float throws InvalidCastException.
    /// </summary>
    public Variable subMeshCountIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshsubMeshCountSet()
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

            ((Mesh)MeshReference).subMeshCount = ((int)subMeshCountIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
