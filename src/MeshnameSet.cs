/*
 * Renames a Mesh as a logic block; the class is marked Obsolete. When MeshIn holds a Mesh, In
 * assigns nameIn as its name, passes the same mesh on through MeshOut and calls ActivateTrigger
 * with no argument. Otherwise it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;




namespace Obvobex.Elrivik.UnityEngineBlocks
  {
/// <summary>
/// Sets name (String) property of Mesh
/// </summary>
[VisualLogicBlock("name", "UnityEngine/Mesh", ParentName="[Inherited] Mesh Set")]
[VisualLogicBlockDescription("Sets name (String) property of Mesh")]
[Obsolete]
public class MeshnameSet : LogicBlock
{


    public Variable MeshIn;

    /// <summary>
    /// Cast to string in In; null passes the cast as null, while a non-string value throws
    /// InvalidCastException.
    /// </summary>
    public Variable nameIn;

    public Variable MeshOut;

    public Variable errorMessage;



    public MeshnameSet()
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
                // Destroyed meshes also compare equal to null here, through Unity's overloaded
                // operator.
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

            ((Mesh)MeshReference).name = ((string)nameIn.Value);
            //bind variables to ouput
            MeshOut.Value = MeshReference;

                //trigger output flow
            ActivateTrigger();
    }
}}
}
