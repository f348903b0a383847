/*
 * Swaps a UISprite's spriteName frame by frame to play clips stored as AnimationData in
 * _animationInfos and found by _name. Start or play picks a clip, copies its frame interval and
 * calls gotoFrameAndPlay, which sets the range and clock and draws the first frame. Each Update
 * feeds Time.deltaTime into Step, which turns the clock into a frame number, redraws on change
 * and, past the end frame, restarts or stops and raises the complete listener. _animationInfo must
 * be set before any goto call because gotoFrame reads its prefix.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimationSystem : MonoBehaviour
{
    public delegate void FrameEventCallFunc(int frameIndex);

    public delegate void CompleteEventCallFunc();

    /// <summary>
    /// Absolute clock from frame zero, not from _startFrame, so the frame number is _time /
    /// _frameInternal.
    /// </summary>
    private double _time = 0;

    private float _timeSpeed = 1;

    private bool _playing = false;

    private int _currentFrame = 0;

    private int _startFrame = 0;

    private int _endFrame = 0;

    private bool _loop = false;

    private AnimationData _animationInfo;

    private FrameEventCallFunc _frameEventListener;

    private CompleteEventCallFunc _completeEventListner;

    public bool _autoPixel = false;

    private string _spriteName = string.Empty;

    private float _frameInternal = 1.0f / 30.0f;

    /// <summary>
    /// Start plays nothing unless this is a valid index into _animationInfos.
    /// </summary>
    public int _animationIndex = 1000000;

    public List<AnimationData> _animationInfos = new List<AnimationData>();

    /// <summary>
    /// gotoFrame reassigns this with GetComponent on every draw, so an Inspector value is replaced.
    /// </summary>
    public UISprite _sprite;

    private void Start()
    {
        if (_animationIndex >= 0 && _animationIndex < _animationInfos.Count)
        {
            _animationInfo = _animationInfos[_animationIndex];

            _frameInternal = _animationInfo._frameInternal;

            gotoFrameAndPlay(_animationInfo._startIndex, _animationInfo._endIndex, true);
        }
    }

    private void Update()
    {
        Step(Time.deltaTime);
    }

    /// <summary>
    /// Example: interval 1/30 and range 10..20 start _time at 0.333; after 0.1 s at speed 1 it is
    /// 0.433, frameIndex 13, so frames 11 and 12 are skipped and the frame listener sees only 13.
    /// </summary>
    private void Step(float delta)
    {
        if (_playing == false || _animationInfo == null)
        {
            return;
        }

        _time += (delta * _timeSpeed);
        int frameIndex = (int)(_time / _frameInternal);

        if (frameIndex <= _endFrame)
        {
            if (_currentFrame != frameIndex)
            {
                _currentFrame = frameIndex;

                gotoFrame(_currentFrame);

                if (_frameEventListener != null)
                {
                    _frameEventListener(_currentFrame);
                }
            }
        }
        else
        {
            // Looping restarts the range and drops the overshoot; otherwise time is pinned to the
            // end frame and the complete listener fires, once, since _playing is now false.
            // Neither branch raises the frame listener.
            _playing = _loop;

            if (_playing == false)
            {
                _time = _endFrame * _frameInternal;

                if (_currentFrame != _endFrame)
                {
                    _currentFrame = _endFrame;

                    gotoFrame(_currentFrame);
                }

                if (_completeEventListner != null)
                {
                    _completeEventListner();
                }
            }
            else
            {
                gotoFrameAndPlay(_startFrame, _endFrame, _loop);
            }
        }
    }

    /// <summary>
    /// The clip's own interval replaces any setFrameInternal value. An unknown name is logged and
    /// current playback continues.
    /// </summary>
    public void play(string name, bool loop, bool autoPixel = true)
    {
        AnimationData animationInfo = getAnimationInfo(name);
        if (animationInfo == null)
        {
            Debug.Log("Can't find animation info for %s" + name);
            return;
        }

        _autoPixel = autoPixel;
        _animationInfo = animationInfo;

        _frameInternal = _animationInfo._frameInternal;

        gotoFrameAndPlay(_animationInfo._startIndex, _animationInfo._endIndex, loop);
    }

    public void gotoFrameAndPlay(int startIndex, int endIndex, bool loop)
    {
        gotoFrameAndPlay(startIndex, endIndex, startIndex, loop);
    }

    /// <summary>
    /// currentFrameIndex is not range-checked; a value past endIndex stops or loops on the next
    /// Step.
    /// </summary>
    public void gotoFrameAndPlay(int startIndex, int endIndex, int currentFrameIndex, bool loop)
    {
        _startFrame = startIndex;
        _endFrame = endIndex;
        _currentFrame = currentFrameIndex;
        _loop = loop;

        _time = _currentFrame * _frameInternal;

        resume();

        gotoFrame(_currentFrame);
    }

    /// <summary>
    /// Only the start frame moves; _endFrame keeps its last value.
    /// </summary>
    public void gotoFrameAndPause(int startIndex)
    {
        _startFrame = _currentFrame = startIndex;
        _time = _currentFrame * _frameInternal;

        pause();

        gotoFrame(_currentFrame);
    }

    public void gotoEndFrameAndPause()
    {
        _startFrame = _currentFrame = _endFrame;
        _time = _currentFrame * _frameInternal;

        pause();

        gotoFrame(_currentFrame);
    }

    public void pause()
    {
        _playing = false;
    }

    public void resume()
    {
        _playing = true;
    }

    public bool isPlaying()
    {
        return _playing;
    }

    /// <summary>
    /// Moves the clock without redrawing, and since _currentFrame already matches, Step will not
    /// redraw until the frame number changes.
    /// </summary>
    public void setCurrentFrame(int frameIndex)
    {
        if (frameIndex < _startFrame || frameIndex > _endFrame)
        {
            Debug.Log("frame index is not between start frame and end frame");
            return;
        }

        _currentFrame = frameIndex;
        _time = _currentFrame * _frameInternal;
    }

    public void setTimeSpeed(float speed)
    {
        _timeSpeed = speed;
    }

    public float getTimeSpeed()
    {
        return _timeSpeed;
    }

    /// <summary>
    /// Takes frames per second and stores the reciprocal. _time is not rescaled: at frame 10 of 30
    /// fps (_time 0.333), switching to 60 shows frame 20 on the next Step.
    /// </summary>
    public void setFrameInternal(float speed)
    {
        _frameInternal = 1.0f / speed;
    }

    public float getFrameInternal()
    {
        return _frameInternal;
    }

    /// <summary>
    /// Keeps names unique; a duplicate _name is logged and dropped.
    /// </summary>
    public void addAnimationInfo(AnimationData animationInfo)
    {
        AnimationData animData = getAnimationInfo(animationInfo._name);
        if (animData != null)
        {
            Debug.Log("Animation (%s) already exists." + animationInfo._name);
            return;
        }
        _animationInfos.Add(animationInfo);
    }

    public void removeAnimationInfo(string animationName)
    {
        AnimationData animData = getAnimationInfo(animationName);
        if (animData == null)
        {
            Debug.Log("AnimationInfo (%s) not exists." + animationName);
            return;
        }
        _animationInfos.Remove(animData);
    }

    /// <summary>
    /// _frameInternal, _autoPixel and _animationIndex are not reset.
    /// </summary>
    public void removeAllAnimation()
    {
        _time = 0;
        _timeSpeed = 1;
        _playing = false;
        _currentFrame = 0;
        _startFrame = 0;
        _endFrame = 0;
        _loop = false;
        _spriteName = string.Empty;

        _animationInfo = null;
        _frameEventListener = null;
        _completeEventListner = null;

        _animationInfos.Clear();
    }

    public bool IsAnimationInfoExists(string animationName)
    {
        AnimationData animInfo = _animationInfos.Find(delegate(AnimationData obj)
        {
            return obj._name == animationName;
        });

        return animInfo != null;
    }

    /// <summary>
    /// Linear search; null when nothing matches.
    /// </summary>
    public AnimationData getAnimationInfo(string animationName)
    {
        return _animationInfos.Find(delegate(AnimationData obj)
        {
            return obj._name == animationName;
        });
    }

    /// <summary>
    /// Prefix "run" and frame 12 give spriteName "run12". Nothing is drawn without a UISprite.
    /// </summary>
    private void gotoFrame(int currentFrame)
    {
        _sprite = GetComponent<UISprite>();
        if (_sprite != null)
        {
            _sprite.spriteName = System.Convert.ToString(_animationInfo._spriteName) + System.Convert.ToString(currentFrame);
            if (_autoPixel)
            {
                _sprite.MakePixelPerfect();
            }
        }
    }

    /// <summary>
    /// Replaces the previous listener; passing null clears it.
    /// </summary>
    public void addFrameEventListener(FrameEventCallFunc callfunc)
    {
        _frameEventListener = callfunc;
    }

    public void addCompleteEventListener(CompleteEventCallFunc callfunc)
    {
        _completeEventListner = callfunc;
    }

}
