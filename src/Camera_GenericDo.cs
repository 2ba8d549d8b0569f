/*
 * Wraps Unity Camera methods as visual logic blocks, one LogicBlock subclass per method or
 * overload, all filed under the Camera Do parent in the UnityEngine/Camera category. Each block
 * exposes its camera, arguments and results as public Variable slots, registers its output
 * triggers in OnInitializeDefaultData, and does its work in the In entry method. Most blocks check
 * that the camera slot holds a live Camera, and if it does not they write a message and fire
 * Error. Otherwise they call the method, copy each input argument to its matching output slot and
 * fire the parameterless trigger. The four RenderToCubemap blocks instead register TRUE and FALSE,
 * skip the camera check, and branch on the returned boolean. Blocks whose Camera method returns
 * nothing store the camera itself in result.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Converts a world-space position into the camera's viewport space and hands the original
    /// position on unchanged.
    /// </summary>
    [VisualLogicBlockAttribute("WorldToViewportPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.WorldToViewportPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]

    /// <summary>
    /// Camera::WorldToViewportPoint() Method
    /// UnityEngine
    /// </summary>
    public class CameraWorldToViewportPointDo : LogicBlock
    {
        /// <summary>
        /// Camera input slot; In reads it with an as-cast, so a value of another type becomes null
        /// and takes the Error path instead of throwing.
        /// </summary>
        public Variable CameraIn;
        /// <summary>
        /// Written only when the camera check fails, so after a successful run it still holds
        /// whatever message it had before.
        /// </summary>
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both outputs are registered here, but the success path below fires the parameterless
            // trigger and only the failure path names Error.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            // Unity's overloaded == also reports a destroyed Camera as null, so a camera that has
            // already been destroyed is routed to Error as well.
            if(cameraInValue == null)
            {
                // Set before Error fires, so the slot already holds the message when the trigger
                // fires.
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Viewport x and y run from 0 at the bottom-left to 1 at the top-right of the camera
            // rect, and z is the world distance from the camera. A point 10 units straight ahead
            // on the view axis gives (0.5, 0.5, 10). The Vector3 cast is not checked, so a missing
            // position is not routed to Error.
            result.Value = ((Camera)cameraInValue).WorldToViewportPoint((Vector3)positionIn.Value);
            // The input is echoed only after the conversion succeeds, so a chained block can reuse
            // the same position.
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Inverse of the previous block: it turns viewport coordinates back into a world-space point.
    /// </summary>
    [VisualLogicBlockAttribute("ViewportToWorldPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ViewportToWorldPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]

    /// <summary>
    /// Camera::ViewportToWorldPoint() Method
    /// UnityEngine
    /// </summary>
    public class CameraViewportToWorldPointDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // z must be the world distance in front of the camera, so (0.5, 0.5, 10) yields the
            // point 10 units along the view axis. With z of 0, a perspective camera returns its
            // own position for every x and y.
            result.Value = ((Camera)cameraInValue).ViewportToWorldPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Converts a pixel position into a world-space point at a chosen depth.
    /// </summary>
    [VisualLogicBlockAttribute("ScreenToWorldPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ScreenToWorldPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]

    /// <summary>
    /// Camera::ScreenToWorldPoint() Method
    /// UnityEngine
    /// </summary>
    public class CameraScreenToWorldPointDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // x and y are pixels and z is the world distance from the camera. As with viewport
            // input, a z of 0 on a perspective camera collapses every pixel onto the camera
            // position, so a positive depth is needed to get distinct points.
            result.Value = ((Camera)cameraInValue).ScreenToWorldPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("ScreenToViewportPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ScreenToViewportPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]

    /// <summary>
    /// Camera::ScreenToViewportPoint() Method
    /// UnityEngine
    /// </summary>
    public class CameraScreenToViewportPointDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Divides by the camera's pixel rect and keeps z as given: on a full 1920x1080 rect,
            // pixel (960, 540, 5) becomes (0.5, 0.5, 5).
            result.Value = ((Camera)cameraInValue).ScreenToViewportPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("ViewportToScreenPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ViewportToScreenPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]

    /// <summary>
    /// Camera::ViewportToScreenPoint() Method
    /// UnityEngine
    /// </summary>
    public class CameraViewportToScreenPointDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Scales by the pixel rect: on a full 1920x1080 rect, viewport (0.5, 0.5, 0) becomes
            // pixel (960, 540, 0).
            result.Value = ((Camera)cameraInValue).ViewportToScreenPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Unlike the point conversions, this block's result holds a Ray rather than a Vector3.
    /// </summary>
    [VisualLogicBlockAttribute("ViewportPointToRay", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ViewportPointToRay()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Ray)
")]

    /// <summary>
    /// Camera::ViewportPointToRay() Method
    /// UnityEngine
    /// </summary>
    public class CameraViewportPointToRayDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The ray starts on the camera's near plane and passes through the given viewport
            // point; the z of the input is ignored.
            result.Value = ((Camera)cameraInValue).ViewportPointToRay((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("ScreenPointToRay", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ScreenPointToRay()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Ray)
")]

    /// <summary>
    /// Camera::ScreenPointToRay() Method
    /// UnityEngine
    /// </summary>
    public class CameraScreenPointToRayDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Same as the viewport variant, but x and y are in pixels, such as a mouse position; z
            // is again ignored.
            result.Value = ((Camera)cameraInValue).ScreenPointToRay((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Needs only the camera slot, so this block has no position input or pass-through.
    /// </summary>
    [VisualLogicBlockAttribute("GetScreenWidth", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.GetScreenWidth()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Single)
")]

    /// <summary>
    /// Camera::GetScreenWidth() Method
    /// UnityEngine
    /// </summary>
    public class CameraGetScreenWidthDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The Single returned by the call is stored in result before the success trigger
            // fires.
            result.Value = ((Camera)cameraInValue).GetScreenWidth();
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("GetScreenHeight", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.GetScreenHeight()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Single)
")]

    /// <summary>
    /// Camera::GetScreenHeight() Method
    /// UnityEngine
    /// </summary>
    public class CameraGetScreenHeightDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Mirrors the width block; only the queried dimension differs.
            result.Value = ((Camera)cameraInValue).GetScreenHeight();
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("DoClear", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.DoClear()

Input parameters:
 - Camera Instance (Camera)

")]

    /// <summary>
    /// Camera::DoClear() Method
    /// UnityEngine
    /// </summary>
    public class CameraDoClearDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).DoClear();
            // The method returns nothing, so result receives the camera instance itself, letting a
            // following block keep working on the same camera.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("Render", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.Render()

Input parameters:
 - Camera Instance (Camera)

")]

    /// <summary>
    /// Camera::Render() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).Render();
            // The render call above draws the camera once, straight away, into its current target;
            // the camera is then stored in result for chaining.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("RenderWithShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderWithShader()

Input parameters:
 - Camera Instance (Camera)
 - shader (Shader)
 - replacementTag (String)

Output parameters:
 - shader (Shader)
 - replacementTag (String)
")]

    /// <summary>
    /// Camera::RenderWithShader() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderWithShaderDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        /// <summary>
        /// shaderIn and replacementTagIn are cast without checks, so values of other types throw
        /// rather than reach Error.
        /// </summary>
        public Variable shaderIn;
        public Variable shaderOut;
        public Variable replacementTagIn;
        public Variable replacementTagOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).RenderWithShader((Shader)shaderIn.Value, (string)replacementTagIn.Value);
            // The call above renders once with the replacement shader and does not keep it on the
            // camera; its arguments are echoed here only after it returns.
            shaderOut.Value = shaderIn.Value;
            replacementTagOut.Value = replacementTagIn.Value;
            // As with the other void calls, result carries the camera onward.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("SetReplacementShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.SetReplacementShader()

Input parameters:
 - Camera Instance (Camera)
 - shader (Shader)
 - replacementTag (String)

Output parameters:
 - shader (Shader)
 - replacementTag (String)
")]

    /// <summary>
    /// Camera::SetReplacementShader() Method
    /// UnityEngine
    /// </summary>
    public class CameraSetReplacementShaderDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        /// <summary>
        /// Same inputs as RenderWithShader, but the effect of this block lasts beyond a single
        /// render.
        /// </summary>
        public Variable shaderIn;
        public Variable shaderOut;
        public Variable replacementTagIn;
        public Variable replacementTagOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).SetReplacementShader((Shader)shaderIn.Value, (string)replacementTagIn.Value);
            // The replacement set by the call above stays on the camera for later frames until the
            // ResetReplacementShader block runs, which restores the normal shaders.
            shaderOut.Value = shaderIn.Value;
            replacementTagOut.Value = replacementTagIn.Value;
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("ResetReplacementShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ResetReplacementShader()

Input parameters:
 - Camera Instance (Camera)

")]

    /// <summary>
    /// Camera::ResetReplacementShader() Method
    /// UnityEngine
    /// </summary>
    public class CameraResetReplacementShaderDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).ResetReplacementShader();
            // Removes the replacement set by the SetReplacementShader block; result again carries
            // the camera onward.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("RenderDontRestore", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderDontRestore()

Input parameters:
 - Camera Instance (Camera)

")]

    /// <summary>
    /// Camera::RenderDontRestore() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderDontRestoreDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).RenderDontRestore();
            // After the render call above, only the camera is passed on in result; there are no
            // other outputs.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (Cubemap)

Output parameters:
 - cubemap (Cubemap)
 - result (Boolean)
")]

    /// <summary>
    /// Camera::RenderToCubemap() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderToCubemapDo : LogicBlock
    {
        /// <summary>
        /// Same display name as the other three RenderToCubemap blocks; the classes differ only in
        /// the cubemap type and in whether faceMask is passed.
        /// </summary>
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable cubemapIn;
        public Variable cubemapOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // These blocks register TRUE and FALSE instead of Exit and Error. The success branch
            // below still fires the parameterless trigger, while failure names FALSE.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not the as-cast and null check used above. A non-Camera value
            // throws InvalidCastException, a null value makes the call below throw, and
            // errorMessage is never written.
            Camera cameraInValue = (Camera)CameraIn.Value;
            // Renders all six faces into the cubemap and returns false when the render cannot be
            // done, for example on hardware without support.
            result.Value = ((Camera)cameraInValue).RenderToCubemap((Cubemap)cubemapIn.Value);
            // The cubemap is echoed before branching, so it is available on both the TRUE and
            // FALSE paths.
            cubemapOut.Value = cubemapIn.Value;
            // Reads back the bool just stored in result to choose the branch.
            if((Boolean)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    [VisualLogicBlockAttribute("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (Cubemap)
 - faceMask (Int32)

Output parameters:
 - cubemap (Cubemap)
 - faceMask (Int32)
 - result (Boolean)
")]

    /// <summary>
    /// Camera::RenderToCubemap() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderToCubemapDo1 : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable cubemapIn;
        public Variable cubemapOut;
        public Variable faceMaskIn;
        public Variable faceMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = (Camera)CameraIn.Value;
            // faceMask has one bit per cube face in CubemapFace order. A mask of 63 (binary
            // 111111) renders all six faces, and 1 renders only the positive X face; faces left
            // out keep their previous contents.
            result.Value = ((Camera)cameraInValue).RenderToCubemap((Cubemap)cubemapIn.Value, (int)faceMaskIn.Value);
            cubemapOut.Value = cubemapIn.Value;
            // Both arguments are echoed before branching, so either path can read them.
            faceMaskOut.Value = faceMaskIn.Value;
            if((Boolean)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    [VisualLogicBlockAttribute("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (RenderTexture)

Output parameters:
 - cubemap (RenderTexture)
 - result (Boolean)
")]

    /// <summary>
    /// Camera::RenderToCubemap() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderToCubemapDo2 : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable cubemapIn;
        public Variable cubemapOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = (Camera)CameraIn.Value;
            // This overload takes a RenderTexture instead of a Cubemap, so the slot must hold a
            // RenderTexture or the cast throws.
            result.Value = ((Camera)cameraInValue).RenderToCubemap((RenderTexture)cubemapIn.Value);
            cubemapOut.Value = cubemapIn.Value;
            if((Boolean)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    [VisualLogicBlockAttribute("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (RenderTexture)
 - faceMask (Int32)

Output parameters:
 - cubemap (RenderTexture)
 - faceMask (Int32)
 - result (Boolean)
")]

    /// <summary>
    /// Camera::RenderToCubemap() Method
    /// UnityEngine
    /// </summary>
    public class CameraRenderToCubemapDo3 : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable cubemapIn;
        public Variable cubemapOut;
        public Variable faceMaskIn;
        public Variable faceMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = (Camera)CameraIn.Value;
            // Combines the RenderTexture target with the faceMask bitmask: a mask of 6 (binary
            // 110) renders only the negative X and positive Y faces.
            result.Value = ((Camera)cameraInValue).RenderToCubemap((RenderTexture)cubemapIn.Value, (int)faceMaskIn.Value);
            cubemapOut.Value = cubemapIn.Value;
            // Echoed before the branch, like the cubemap above.
            faceMaskOut.Value = faceMaskIn.Value;
            if((Boolean)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    [VisualLogicBlockAttribute("CopyFrom", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.CopyFrom()

Input parameters:
 - Camera Instance (Camera)
 - other (Camera)

Output parameters:
 - other (Camera)
")]

    /// <summary>
    /// Camera::CopyFrom() Method
    /// UnityEngine
    /// </summary>
    public class CameraCopyFromDo : LogicBlock
    {
        /// <summary>
        /// Camera that receives the settings; otherIn supplies them and is cast without a check.
        /// </summary>
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable otherIn;
        public Variable otherOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera cameraInValue = CameraIn.Value as Camera;
            if(cameraInValue == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((Camera)cameraInValue).CopyFrom((Camera)otherIn.Value);
            // The call above copies the other camera's settings onto this one, including its
            // transform, so this camera also takes the other's position and rotation.
            otherOut.Value = otherIn.Value;
            // result carries the modified camera onward, as with the other void calls.
            result.Value = ((Camera)cameraInValue);
            ActivateTrigger();
        }
    }
}
