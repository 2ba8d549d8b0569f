/*
 * Raises the handler's event when the attached Animation starts or stops playing animationClip,
 * depending on ifStart and ifStop. It polls on each AUpdate and reacts only to a change from the
 * playing state it saw last.
 */
using Obvobex.AGUI;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[RequireComponent(typeof (Animation))]
public class ObvobexGuiOnAnimationState : ObvobexGUIEventHandler
{
    public AnimationStateType state;
    public AnimationClip animationClip;
    public bool ifStart;
    public bool ifStop;


    bool _lastPlayingState;
    Animation _animation;

    internal override void AStart()
    {
        _animation = animation;
        // Seeded from the current state so that a clip already playing at start is not reported as
        // a start.
        _lastPlayingState = _animation.clip == animationClip && _animation.isPlaying;
    }

    internal override void AUpdate()
    { 
        // While the Animation's default clip is some other clip, changes are ignored and the
        // remembered state is left untouched.
        if (_animation.clip == animationClip && _animation.isPlaying != _lastPlayingState)
        {
            _lastPlayingState = _animation.isPlaying;
            if (ifStart && _animation.isPlaying)
            {
                OnEvent();
            }
            else
            if (ifStop && !_animation.isPlaying)
            {
                OnEvent();
            }
        }
    }
}
