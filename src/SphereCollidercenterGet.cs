/*
 * Reads the center of a SphereCollider input when In fires. A null, destroyed or other-typed input
 * fills errorMessage and fires Error. Otherwise centerOut receives the center and the
 * parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of SphereCollider")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("center", "UnityEngine/SphereCollider", ParentName = "SphereCollider Get")]
    public class SphereCollidercenterGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SphereColliderIn;
        public Obvobex.Elrivik.Runtime.Variable centerOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public SphereCollidercenterGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool isTrue = true;

            // The as cast gives null for other collider types such as BoxCollider, so they take
            // the Error path too.
            var oSphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;

            bool isValid = oSphereCollider != null;

            if (!isValid)
            {
                errorMessage.Value = "SphereCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isValid == isTrue)
            {
                // center is a Vector3 struct, so centerOut holds a copy, and later changes to the
                // collider do not alter it.
                centerOut.Value = oSphereCollider.center;
                ActivateTrigger();
            }
        }
    }
}
