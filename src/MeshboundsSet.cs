/*
 * Sets the bounds of a Mesh as a logic block. When In runs and MeshIn holds a Mesh, boundsIn is
 * unboxed to Bounds and assigned, the mesh goes out through MeshOut, and ActivateTrigger is called
 * with no argument. A missing mesh instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets bounds (Bounds) property of Mesh
/// </summary>
[VisualLogicBlock("bounds", "UnityEngine/Mesh", ParentName="Mesh Set")]
[VisualLogicBlockDescription("Sets bounds (Bounds) property of Mesh")]
public class MeshboundsSet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Unboxed to Bounds in In, so a null value throws NullReferenceException and a value of
    /// another type throws InvalidCastException.
    /// </summary>
    public Variable boundsIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshboundsSet()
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
          
          
            
            // Never changes, so the else-if branch runs whenever the mesh is non-null.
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

            ((Mesh)MeshReference).bounds = ((Bounds)boundsIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
