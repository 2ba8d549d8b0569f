/*
 * Raises the handler's event from Unity's OnBecameInvisible callback. With controllCamera set, it
 * fires only if the renderer's bounds are also outside that camera's frustum; without it, every
 * callback fires while the component is enabled. Both callbacks keep the serialized isVisible flag
 * current.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Camera")]
public class ObvobexGuiOnBecameInvisible : ObvobexGUIEventHandler
{
    public Camera controllCamera;
    public bool recalculateFrustumPlanes;
    [SerializeField]
    private bool isVisible;

    private Plane[] _planes;

    private void OnBecameInvisible()
    {
        // Frustum planes are computed on first use and then reused unless recalculateFrustumPlanes
        // is set, so without that flag they describe the camera as it was at that first call.
        if (controllCamera != null)
        {
            if (recalculateFrustumPlanes || _planes == null)
                _planes = GeometryUtility.CalculateFrustumPlanes(controllCamera);
            
            isVisible = GeometryUtility.TestPlanesAABB(_planes, renderer.bounds);
            if (enabled && !isVisible)
                OnEvent();
        }
        else
        {
            isVisible = false;
            if (enabled)
                OnEvent();
        }
    }

    private void OnBecameVisible()
    {
        if (controllCamera != null)
        {
            if (recalculateFrustumPlanes || _planes == null)
                _planes = GeometryUtility.CalculateFrustumPlanes(controllCamera);
            
            isVisible = GeometryUtility.TestPlanesAABB(_planes, renderer.bounds);
        }
        else
            isVisible = true;
    }
}
