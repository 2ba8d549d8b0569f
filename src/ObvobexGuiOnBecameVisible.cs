/*
 * Mirror of the invisible handler: Unity's OnBecameVisible raises the event, and with
 * controllCamera set it does so only when the renderer's bounds intersect that camera's frustum,
 * tested against planes cached on first use unless recalculateFrustumPlanes is set. Both callbacks
 * update the serialized isVisible flag.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Camera")]
public class ObvobexGuiOnBecameVisible : ObvobexGUIEventHandler
{
    public Camera controllCamera;
    public bool recalculateFrustumPlanes;
    [SerializeField]
    private bool isVisible;

    private Plane[] _planes;

    void OnBecameVisible()
    {
        if (controllCamera != null)
        {
            if (recalculateFrustumPlanes || _planes == null)
                _planes = GeometryUtility.CalculateFrustumPlanes(controllCamera);
            
            isVisible = GeometryUtility.TestPlanesAABB(_planes, renderer.bounds);
            if (enabled && isVisible)
                OnEvent();
        }
        else
        {
            // Without a camera any visibility callback counts, whichever camera caused it.
            if (enabled)
                OnEvent();
        }
    }

    void OnBecameInvisible()
    {
        if (controllCamera != null)
        {
            if (recalculateFrustumPlanes || _planes == null)
                _planes = GeometryUtility.CalculateFrustumPlanes(controllCamera);
            
            isVisible = GeometryUtility.TestPlanesAABB(_planes, renderer.bounds);
        }
        else
            isVisible = false;
    }
}
