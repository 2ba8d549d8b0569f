/*
 * Drives the draggable handle of a vertical scrollbar and keeps it in step with the scroll view
 * three layout levels above. The handle's height is the panel-to-area height ratio as a
 * percentage. On each Update it resizes when those heights change, moves to match the area's local
 * y, and while dragged moves the area to match it. Held buttons with repeat, clicks reported by
 * the scrollbar area, and the mouse wheel over the panel scroll the area through messages
 * registered in Start. With a collider, input counts only in frames where a raycast message
 * reported the handle or panel.
 */
using UnityEngine;

using Obvobex.AGUI;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.Message;

[Group("Layout/Scrollbars/VScrollbar Handle")]
public class VScrollbarHandleScript : StyleScript
{
    private ScrollViewScript scrollView;

    /// <summary>
    /// Screen-unit heights of the panel and the area, cached so that Update can detect a resize.
    /// </summary>
    private float scrollPanelHeight;
    private float scrollAreaHeight;

    /// <summary>
    /// The same two heights converted to world units with ratioScreenToWorld.y, used by OnUp and
    /// OnDown.
    /// </summary>
    private float scrollPanelHeightW;
    private float scrollAreaHeightW;

    /// <summary>
    /// Area local y last synced with the handle; a different value means the area moved and the
    /// handle must follow.
    /// </summary>
    private float scrollAreaY;

    private Transform scrollPanelTransform;
    private Transform scrollAreaTransform;

    /// <summary>
    /// Time.time of the last scroll step from a held up or down button; both buttons share this
    /// field and isRepeat.
    /// </summary>
    private float timeButton;

    /// <summary>
    /// Press point in the handle's own space, subtracted during a drag so the handle keeps its
    /// offset under the pointer.
    /// </summary>
    private Vector2 mouseLocal = new Vector2();

    private bool isRepeat;

    /// <summary>
    /// Set by OnRaycast for the current frame and cleared at the end of Update when a collider
    /// exists; without a collider isInput stays true.
    /// </summary>
    private bool isInput;
    private bool isInputScrollPanel;

    private bool isDrag;

    /// <summary>
    /// Seconds a button must be held before repeating starts, then the interval between repeated
    /// steps.
    /// </summary>
    private float timeStartRepeat = 0.3f;
    private float timeRepeat = 0.03f;

    /// <summary>
    /// Requires a VScrollbarArea parent and takes the scroll view as its grandparent's parent. With
    /// a panel of 200 and an area of 800 the handle height is 25 percent, and an area no taller
    /// than the panel yields 100. After base parsing, a handle shorter than it is wide is made
    /// square.
    /// </summary>
    public override void Parse(LayoutScript _parent, bool doParent = true)
    {
        if (_parent.type != LayoutType.VScrollbarArea)
        {
            this.HandleHierarchyError(LayoutType.VScrollbarArea);
        }

        this.scrollView = (ScrollViewScript)_parent.parent.parent;

        this.scrollPanelHeight = this.scrollView.scrollPanel.rect.height;
        this.scrollAreaHeight = this.scrollView.scrollArea.rect.height;

        this.heightUnits = Units.PERCENTS;
        this.height = Mathf.Min(this.scrollPanelHeight/this.scrollAreaHeight, 1f)*100f;

        this.type = LayoutType.VScrollbarHandle;

        base.Parse(_parent, true);

        if (this.rect.height < this.rect.width)
        {
            this.rect.height = this.rect.width;
        }

        this.ParseChildren();
    }

    /// <summary>
    /// Repeats Parse's lookups without the parent check and adds the world-unit heights and the two
    /// transforms that Update and the scroll methods read, so it must run before them.
    /// </summary>
    public override void Init()
    {
        this.scrollView = (ScrollViewScript)this.parent.parent.parent;

        this.scrollPanelHeight = this.scrollView.scrollPanel.rect.height;
        this.scrollAreaHeight = this.scrollView.scrollArea.rect.height;

        this.scrollPanelHeightW = this.scrollPanelHeight*this.guiScript.ratioScreenToWorld.y;
        this.scrollAreaHeightW = this.scrollAreaHeight*this.guiScript.ratioScreenToWorld.y;

        this.scrollPanelTransform = this.scrollView.scrollPanel.transform;
        this.scrollAreaTransform = this.scrollView.scrollArea.transform;
    }

    /// <summary>
    /// Without a collider no raycast reports hits, so the handle takes mouse input unconditionally.
    /// </summary>
    void Start()
    {
        this.Init();

        if (this.collider)
        {
            Manager.MessageRegister<RaycastHit, Transform>(this, "AGUI_OnSomethingRaycasted", this.OnRaycast);
        }
        else
        {
            this.isInput = true;
        }

        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarUButtonDown", this.OnUButtonDown);
        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarUButtonUp", this.OnUButtonUp);
        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarUButton", this.OnUButton);

        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarDButtonDown", this.OnDButtonDown);
        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarDButtonUp", this.OnDButtonUp);
        Manager.MessageRegister<ButtonBaseScript>(this, "VScrollbarDButton", this.OnDButton);

        Manager.MessageRegister<VScrollbarAreaScript, Vector2>(this, "VScrollbarAreaClick", this.OnAreaClick);
    }

    void Update()
    {
        // When FSM gating is on and none of its states is valid, the whole frame is skipped,
        // including input and resize handling.
        if (this.usingFsm && !Obvobex.AGUI.FSM.FSMCore.IsAnyStateValid(this.fsmStates))
        {
            return;
        }

        // auto recreate
        bool recreated = false;
        // A changed panel or area height recomputes both cached heights and the percentage height,
        // rebuilds the layout, and forces the handle repositioning below.
        if (this.scrollAreaHeight != this.scrollView.scrollArea.rect.height ||
            this.scrollPanelHeight != this.scrollView.scrollPanel.rect.height)
        {
            recreated = true;
            this.scrollPanelHeight = this.scrollView.scrollPanel.rect.height;
            this.scrollAreaHeight = this.scrollView.scrollArea.rect.height;

            this.scrollPanelHeightW = this.scrollPanelHeight*this.guiScript.ratioScreenToWorld.y;
            this.scrollAreaHeightW = this.scrollAreaHeight*this.guiScript.ratioScreenToWorld.y;

            this.heightUnits = Units.PERCENTS;
            this.height = Mathf.Min(this.scrollPanelHeight/this.scrollAreaHeight, 1f)*100f;

            this.Recreate();
        }

        // switching handle position, when scrollArea has changed
        if (recreated || this.scrollAreaY != this.scrollAreaTransform.localPosition.y)
        {
            this.scrollAreaY = this.scrollAreaTransform.localPosition.y;

            // Maps the area's local y to d in -1..1, the handle's relative place on its track.
            // With pivot.y 0, area 800, panel 200 and ratio 1, y = -300 gives d = 1 and puts the
            // handle at the positive end, while y = 0 gives d = 0 and a centred handle.
            float d = -2f*
                      (this.scrollAreaY - 0.5f*this.scrollView.scrollArea.pivot.y*this.scrollAreaHeight*
                       this.guiScript.ratioScreenToWorld.y)/(this.scrollAreaHeight - this.scrollPanelHeight)/
                      this.guiScript.ratioScreenToWorld.y;
            // Clamping keeps the handle on its track; equal area and panel heights divide by zero,
            // giving an infinity that is clamped, or NaN when the numerator is also zero, which
            // centres the handle.
            if (d > 1f)
            {
                d = 1f;
            }
            else if (d < -1f)
            {
                d = -1f;
            }
            else if (float.IsNaN(d))
            {
                d = 0f;
            }

            float yh = d*0.5f*(this.parent.rect.height - this.rect.height)*this.guiScript.ratioScreenToWorld.y;

            this._transform.localPosition = new Vector3(this._transform.localPosition.x, yh,
                this._transform.localPosition.z);
        }

        // if isInput == true, self mouse events calculation
        if (this.isInput && InputManager.GetMouseButtonDown(0))
        {
            Vector2 m = this.guiScript.guiCamera.ScreenToWorldPoint(
                new Vector3(InputManager.mousePosition.x, InputManager.mousePosition.y,
                    this._transform.position.z));
            // Records where inside the handle the press landed; a press starts a drag only in a
            // frame where isInput is set.
            this.mouseLocal = this._transform.InverseTransformPoint(m);
            this.isDrag = true;
        }

        // A release anywhere ends the drag and resets the style to normal.
        if (InputManager.GetMouseButtonUp(0))
        {
            this.State = this.style.normal;
            this.isDrag = false;
        }

        if (this.isDrag && InputManager.GetMouseButton(0))
        {
            Vector2 m = this.guiScript.guiCamera.ScreenToWorldPoint(
                new Vector3(InputManager.mousePosition.x, InputManager.mousePosition.y,
                    this._transform.position.z));
            // The pointer is converted to the track's space and the grab offset is removed, giving
            // the handle centre the pointer asks for.
            var mouse = (Vector2)this._transform.parent.InverseTransformPoint(m);

            float mY = mouse.y - this.mouseLocal.y;

            // Half the free track length in world units, the furthest the handle centre may move
            // from the middle.
            float maxH = 0.5f*(this.parent.rect.height - this.rect.height)*this.guiScript.ratioScreenToWorld.y;

            if (mY > maxH)
            {
                this._transform.localPosition = new Vector3(this._transform.localPosition.x, maxH,
                    this._transform.localPosition.z);
            }
            else if (mY < -maxH)
            {
                this._transform.localPosition = new Vector3(this._transform.localPosition.x, -maxH,
                    this._transform.localPosition.z);
            }
            else
            {
                this._transform.localPosition = new Vector3(this._transform.localPosition.x, mY,
                    this._transform.localPosition.z);
            }

            // A handle filling the whole track leaves maxH at 0, and the ratio is forced to 0
            // instead of dividing by it.
            float mR = maxH > 0f ? mY/maxH : 0f;

            if (mR > 1f)
            {
                mR = 1f;
            }
            else if (mR < -1f)
            {
                mR = -1f;
            }

            // Inverse of the mapping above: with pivot.y 0, area 800, panel 200 and ratio 1, mR =
            // 1 gives 0.5·(-1)·800 + 0.5·200 = -300. Storing scrollAreaY here also stops the next
            // Update from re-deriving the handle position.
            this.scrollAreaY = (0.5f*(this.scrollView.scrollArea.pivot.y - mR)*this.scrollAreaHeight +
                                0.5f*mR*this.scrollPanelHeight)*this.guiScript.ratioScreenToWorld.y;

            this.scrollAreaTransform.localPosition = new Vector3(this.scrollAreaTransform.localPosition.x,
                this.scrollAreaY, this.scrollAreaTransform.localPosition.z);

            this.State = this.style.active;
        }

        // mouse wheel input over the scrollPanel area
        if (this.isInputScrollPanel)
        {
            // Each wheel notch moves three button steps, and positive scroll goes up.
            float scroll = Input.GetAxis("Mouse ScrollWheel");
            if (scroll > 0)
            {
                this.OnUp(3f*this.scrollView.deltaScrollButtons.y);
            }
            else if (scroll < 0)
            {
                this.OnDown(3f*this.scrollView.deltaScrollButtons.y);
            }
        }

        // Flags are cleared after use, so the next frame's raycast must set them again.
        if (this.collider)
        {
            this.isInput = false;
            this.isInputScrollPanel = false;
        }
    }

    /// <summary>
    /// Moves the area by deltaY in world space, then pulls it back by any amount cUp by which its
    /// pivot-derived lower bound rises above the panel's lower edge. With pivot.y 0, area height 8,
    /// the panel at 0 with height 2 and y = 3.3, cUp = 3.3 - 4 + 1 = 0.3 and y becomes 3.0.
    /// scrollAreaY is left alone, so the next Update moves the handle.
    /// </summary>
    private void OnDown(float deltaY)
    {
        float y = this.scrollAreaTransform.position.y + deltaY;

        float cUp = y - 0.5f*(1f + this.scrollView.scrollArea.pivot.y)*this.scrollAreaHeightW -
                    (this.scrollPanelTransform.position.y - 0.5f*this.scrollPanelHeightW);

        if (cUp > 0)
        {
            y -= cUp;
        }

        this.scrollAreaTransform.position = new Vector3(this.scrollAreaTransform.position.x, y,
            this.scrollAreaTransform.position.z);
    }

    /// <summary>
    /// Mirror of OnDown in the other direction: a negative cDown means the area's upper bound has
    /// dropped below the panel's upper edge, and the area is pushed back. With the same sizes, y =
    /// -3.3 gives cDown = -3.3 + 4 - 1 = -0.3 and y becomes -3.0.
    /// </summary>
    private void OnUp(float deltaY)
    {
        float y = this.scrollAreaTransform.position.y - deltaY;

        float cDown = y + 0.5f*(1f - this.scrollView.scrollArea.pivot.y)*this.scrollAreaHeightW -
                      (this.scrollPanelTransform.position.y + 0.5f*this.scrollPanelHeightW);

        if (cDown < 0)
        {
            y -= cDown;
        }

        this.scrollAreaTransform.position = new Vector3(this.scrollAreaTransform.position.x, y,
            this.scrollAreaTransform.position.z);
    }

    /// <summary>
    /// The press scrolls one step at once and starts the hold timer.
    /// </summary>
    private void OnDButtonDown(ButtonBaseScript button)
    {
        this.timeButton = Time.time;
        this.OnDown(this.scrollView.deltaScrollButtons.y);
    }

    /// <summary>
    /// Called while the button is held: the first repeat waits timeStartRepeat (0.3 s), later ones
    /// timeRepeat (0.03 s), with at most one step per call. If pressed at t = 1.0, steps come at
    /// 1.0, then at the first call at or after 1.3, then at least 0.03 s apart.
    /// </summary>
    private void OnDButton(ButtonBaseScript button)
    {
        float deltaTime = Time.time - this.timeButton;

        if ((this.isRepeat && deltaTime >= this.timeRepeat) || (!this.isRepeat && deltaTime >= this.timeStartRepeat))
        {
            this.isRepeat = true;

            this.timeButton = Time.time;

            this.OnDown(this.scrollView.deltaScrollButtons.y);
        }
    }

    /// <summary>
    /// Release restores the initial delay for the next hold.
    /// </summary>
    private void OnDButtonUp(ButtonBaseScript button)
    {
        this.isRepeat = false;
    }

    /// <summary>
    /// Same pattern as the down button, scrolling with OnUp.
    /// </summary>
    private void OnUButtonDown(ButtonBaseScript button)
    {
        this.timeButton = Time.time;
        this.OnUp(this.scrollView.deltaScrollButtons.y);
    }

    private void OnUButton(ButtonBaseScript button)
    {
        float deltaTime = Time.time - this.timeButton;

        if ((this.isRepeat && deltaTime >= this.timeRepeat) || (!this.isRepeat && deltaTime >= this.timeStartRepeat))
        {
            this.isRepeat = true;

            this.timeButton = Time.time;

            this.OnUp(this.scrollView.deltaScrollButtons.y);
        }
    }

    private void OnUButtonUp(ButtonBaseScript button)
    {
        this.isRepeat = false;
    }

    /// <summary>
    /// Jumps the handle centre to the clicked point with no grab offset, applying the same clamp
    /// and handle-to-area mapping as a drag; pos is treated as a world point.
    /// </summary>
    private void OnAreaClick(VScrollbarAreaScript area, Vector2 pos)
    {
        var mouse = (Vector2)this._transform.parent.InverseTransformPoint(pos);

        float mY = mouse.y;

        float maxH = 0.5f*(this.parent.rect.height - this.rect.height)*this.guiScript.ratioScreenToWorld.y;

        if (mY > maxH)
        {
            this._transform.localPosition = new Vector3(this._transform.localPosition.x, maxH,
                this._transform.localPosition.z);
        }
        else if (mY < -maxH)
        {
            this._transform.localPosition = new Vector3(this._transform.localPosition.x, -maxH,
                this._transform.localPosition.z);
        }
        else
        {
            this._transform.localPosition = new Vector3(this._transform.localPosition.x, mY,
                this._transform.localPosition.z);
        }

        float mR = maxH > 0f ? mY/maxH : 0f;

        if (mR > 1f)
        {
            mR = 1f;
        }
        else if (mR < -1f)
        {
            mR = -1f;
        }

        this.scrollAreaY = (0.5f*(this.scrollView.scrollArea.pivot.y - mR)*this.scrollAreaHeight +
                            0.5f*mR*this.scrollPanelHeight)*this.guiScript.ratioScreenToWorld.y;

        this.scrollAreaTransform.localPosition = new Vector3(this.scrollAreaTransform.localPosition.x,
            this.scrollAreaY, this.scrollAreaTransform.localPosition.z);
    }

    /// <summary>
    /// Records for this frame whether the raycast hit the handle, which allows drags, or the panel,
    /// which allows the wheel.
    /// </summary>
    private void OnRaycast(RaycastHit hit, Transform hitTransform)
    {
        if (hitTransform == this._transform)
        {
            this.isInput = true;
        }
        else if (hitTransform == this.scrollView.scrollPanel.transform)
        {
            this.isInputScrollPanel = true;
        }
    }
}
