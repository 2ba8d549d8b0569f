/*
 * Pans a target transform by mouse drag and makes the camera's own transform trail it with damped
 * interpolation. Start supplies a target if none is set, and FocusOnPlayer moves that target over
 * the player. Each LateUpdate tracks drag focus, moves the target while dragging, eases the camera
 * toward it and then raises OnEvent. When usingFsm is set and none of the listed FSM states is
 * active, focus is dropped and the camera is not moved that frame.
 */
using UnityEngine;
using ACCESS;
using ACCESS.Attributes;

[Group("Tower Defense/Camera")]
[ExecuteInEditMode()]
public class CameraScroller : AccessEventHandler
{
    public Transform target;
    public Transform player; // The transform of the player

    Vector3 tmpPos;
    Quaternion rotation;

    private bool _hasFocus = false;

    public bool useX = false;
    public bool useY = false;

    public float damping = 8.0f;
    public float xSpeed = 25.0f;
    public float ySpeed = 25.0f;

    private readonly string _str_MouseY = "Mouse Y";
    private readonly string _str_MouseX = "Mouse X";

    /// <summary>
    /// When no target is assigned, it is loaded from Resources and placed at the camera's position,
    /// so it must exist under that exact name.
    /// </summary>
    void Start()
    {

        // If there is no target, create a temporary target at the camera's position
        if(target == null)
        {
            target = ((GameObject)Instantiate(Resources.Load("Camera _target"))).transform;
            target.position = this._Transform().position;
        }
    }

    /// <summary>
    /// Copies only the player's X and Z onto the target and keeps the target's height, so the
    /// camera pans without changing altitude; it does nothing while no player is assigned.
    /// </summary>
    public void FocusOnPlayer()
    {
        if(player == null)
            return;
        var vec = player.position;
        var campos = target.position;
        campos.x = vec.x;
        campos.z = vec.z;
        target.position = campos;
    }

    void LateUpdate()
    {
        if (this.usingFsm)
        {
            if (!ACCESS.FSM.FSMCore.IsAnyStateActive(fsmStates))
            {
                _hasFocus = false;
                return;
            }
        }

        if (target)
        {
            // Focus can only begin on the frame the left button is pressed, so holding a button
            // that was pressed earlier never starts a pan.
            if (!_hasFocus && Input.GetMouseButtonDown(0))
                _hasFocus = true;

            // A second touch or a button release ends focus, so multi-touch gestures do not pan
            // the view.
            if (Input.touchCount > 1 || Input.GetMouseButtonUp(0))
                _hasFocus = false;

            // The press frame itself is excluded, so panning starts on the frame after the press.
            if (_hasFocus && Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0))
            {
                if (useY)
                target.Translate(new Vector3(0, -1, 0) * Input.GetAxis(_str_MouseY) * (ySpeed * 0.3f), Space.Self);

                if (useX)
                target.Translate((Vector3.left) * Input.GetAxis(_str_MouseX) * (xSpeed * 0.3f), Space.Self);
            }

            // Lerp factor is deltaTime times damping: at 60 fps with damping 8 it is about 0.13,
            // so tmpPos closes roughly 13% of the remaining gap per frame; tmpPos starts at the
            // zero vector.
            tmpPos = Vector3.Lerp(tmpPos, target.position, Time.deltaTime * damping);
            rotation = target.rotation;
            // The offset is a zero vector, so the rotated term is zero and the camera lands
            // exactly on tmpPos.
            Vector3 position = rotation * -new Vector3(0.0f, 0.0f, 0.0f) + tmpPos;
            this._Transform().position = position;
            OnEvent();
        }
    }

    /// <summary>
    /// Wraps the angle once by 360 when it lies outside ±360, then clamps; for example 400 becomes
    /// 40 before clamping to min..max.
    /// </summary>
    static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360) angle += 360;
        if (angle > 360) angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }
}
