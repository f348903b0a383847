/*
 * Plays sprite-frame clips on a UISprite like AnimationSystem, but clips are AnimationInfo values
 * in a dictionary keyed by their _name, and clips carry no timing. The frame interval is shared by
 * every clip and changes only through setFrameInternal, so play keeps whatever rate is set. Update
 * drives Step, which derives the frame from the scaled clock, redraws through gotoFrame on change,
 * and at the end frame either restarts the range or stops and raises the complete listener. A clip
 * must be chosen with play before the goto methods, since gotoFrame reads _animationInfo.
 */
using UnityEngine;
using System.Collections.Generic;

public class AtlasAnimation : MonoBehaviour
{
    public delegate void FrameEventCallFunc(int frameIndex);

    public delegate void CompleteEventCallFunc();

    private double _time = 0;

    private float _timeSpeed = 1;

    private bool _playing = false;

    private int _currentFrame = 0;

    private int _startFrame = 0;

    private int _endFrame = 0;

    private bool _loop = false;

    private AnimationInfo _animationInfo;

    private FrameEventCallFunc _frameEventListener;

    private CompleteEventCallFunc _completeEventListner;

    public Dictionary<string, AnimationInfo> _animationInfos = new Dictionary<string, AnimationInfo>();

    private UISprite _sprite;

    private bool _autoPixel = false;

    private string _spriteName = string.Empty;

    private float _frameInternal = 1.0f / 30.0f;

    void Start()
    {
        // Cached here, but gotoFrame fetches the component again on every draw.
        _sprite = GetComponent<UISprite>();   
    }

    private void Update()
    {
        Step(Time.deltaTime);
    }

    /// <summary>
    /// Frame index comes from absolute time: interval 1/30 and _time 0.5 give frame 15, whatever
    /// the start frame. Large deltas skip frames, and the frame listener only sees frames actually
    /// reached.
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
            // Looping replays from _startFrame and drops the overshoot; otherwise the end frame is
            // shown and the complete listener fires once.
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
    /// Unlike AnimationSystem, _frameInternal is left alone, so clips share the current rate.
    /// </summary>
    public void play(string name, bool loop, bool autoPixel = true)
    {
        if (!_animationInfos.ContainsKey(name))
        {
            Debug.Log("Can't find animation info for %s" + name);
            return;
        }

        _autoPixel = autoPixel;
        _animationInfo = _animationInfos[name];

        gotoFrameAndPlay(_animationInfo._startIndex, _animationInfo._endIndex, loop);
    }

    public void gotoFrameAndPlay(int startIndex, int endIndex, bool loop)
    {
        gotoFrameAndPlay(startIndex, endIndex, startIndex, loop);
    }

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
    /// Leaves _endFrame from the previous range.
    /// </summary>
    public void gotoFrameAndPause(int startIndex)
    {
        _startFrame = _currentFrame = startIndex;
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
    /// Updates the clock only; the sprite shows the old frame until Step reaches a different frame
    /// number.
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
    /// Argument is frames per second; 24 stores about 0.0417 s per frame. The clock is not
    /// rescaled, so the shown frame jumps.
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
    /// Keyed by _name; a second clip with the same name is logged and ignored.
    /// </summary>
    public void addAnimationInfo(AnimationInfo animationInfo)
    {
        if (_animationInfos.ContainsKey(animationInfo._name))
        {
            Debug.Log("Animation (%s) already exists." + animationInfo._name);
            return;
        }
        _animationInfos.Add(animationInfo._name, animationInfo);
    }

    public void removeAnimationInfo(string animationName)
    {
        if (!_animationInfos.ContainsKey(animationName))
        {
            Debug.Log("AnimationInfo (%s) not exists." + animationName);
            return;
        }
        _animationInfos.Remove(animationName);
    }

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
        return _animationInfos.ContainsKey(animationName);
    }

    /// <summary>
    /// Uses the dictionary indexer, so an unknown name throws KeyNotFoundException instead of
    /// returning null; check IsAnimationInfoExists first.
    /// </summary>
    public AnimationInfo getAnimationInfo(string animationName)
    {
        return _animationInfos[animationName];
    }

    private void gotoFrame(int currentFrame)
    {
        _sprite = GetComponent<UISprite>();
        if (_sprite != null)
        {
            // Sprite name is the clip prefix followed by the decimal frame number, e.g. "walk" and
            // 3 give "walk3".
            _sprite.spriteName = System.Convert.ToString(_animationInfo._spriteName) + System.Convert.ToString(currentFrame);
            if (_autoPixel)
            {
                _sprite.MakePixelPerfect();
            }
        }
    }

    public void addFrameEventListener(FrameEventCallFunc callfunc)
    {
        _frameEventListener = callfunc;
    }

    public void addCompleteEventListener(CompleteEventCallFunc callfunc)
    {
        _completeEventListner = callfunc;
    }
}
