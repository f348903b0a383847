/*
 * Plays an NGUI sound on the selected UI trigger, with a cooldown of delayTime seconds after each
 * play. Update counts time only while mCanPlay is false and sets it true once the count exceeds
 * delayTime. Each trigger handler requires mCanPlay and clears it after playing. Because mCanPlay
 * starts false, no sound plays during the first delayTime seconds.
 */
using UnityEngine;

/// <summary>
/// 控制声音播放频率
/// </summary>
public class UIPlaySoundTime : MonoBehaviour
{
    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
        Custom,
        OnEnable,
        OnDisable,
    }

    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float delayTime = 3f;
    [Range(0f,1f)]
    public float volume = 1f;
    [Range(0f,2f)]
    public float pitch = 1f;

    // State
    bool mIsOver = false;
    /// <summary>
    /// This is the cooldown flag. The canPlay property is separate and checks that this component
    /// is enabled and any UIButton is enabled.
    /// </summary>
    bool mCanPlay = false;

    float mLifeTime = 0;

    bool canPlay
    {
        get
        {
            if (!enabled) return false;

            UIButton btn = GetComponent<UIButton>();
            return btn == null || btn.isEnabled;
        }
    }
    void Update()
    {
        if (mCanPlay)
            return;

        mLifeTime += Time.deltaTime;
        // Strictly greater, so exactly delayTime seconds is not enough. The count resets to zero
        // once the cooldown ends.
        if (mLifeTime > delayTime)
        {
            mLifeTime = 0;
            mCanPlay = true;
        }
    }

    void OnEnable()
    {
        if (mCanPlay && trigger == Trigger.OnEnable)
            NGUITools.PlaySound(audioClip, volume, pitch);
    }

    void OnDisable()
    {
        if (mCanPlay && trigger == Trigger.OnDisable)
            NGUITools.PlaySound(audioClip, volume, pitch);
    }

    void OnHover(bool isOver)
    {
        if (mCanPlay && trigger == Trigger.OnMouseOver)
        {
            // For OnMouseOver, a repeated hover state is ignored while the cooldown is ready.
            if (mIsOver == isOver)
            {
                return;
            }

            mIsOver = isOver;
        }

        if (canPlay)
        {
            if ((isOver && trigger == Trigger.OnMouseOver) || (!isOver && trigger == Trigger.OnMouseOut))
            {
                NGUITools.PlaySound(audioClip, volume, pitch);
                mCanPlay = false;
            }
        }
    }

    void OnPress(bool isPressed)
    {
        if (mCanPlay && trigger == Trigger.OnPress)
        {
            // Press tracking reuses mIsOver, the same field that hover tracking uses.
            if (mIsOver == isPressed)
            {
                return;
            }

            mIsOver = isPressed;
        }

        if (canPlay)
        {
            if ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease))
            {
                NGUITools.PlaySound(audioClip, volume, pitch);
                mCanPlay = false;
            }
        }
    }

    void OnClick()
    {
        if (mCanPlay)
        {
            // Any click ends the ready state, even when the trigger is not OnClick or the button
            // is disabled.
            mCanPlay = false;
            if (canPlay && trigger == Trigger.OnClick)
                NGUITools.PlaySound(audioClip, volume, pitch);
        }
    }

    void OnSelect(bool isSelected)
    {
        if (mCanPlay && canPlay)
        {
            // A deselect, or any selection under the controller scheme, is handled as a hover
            // change, and the cooldown then restarts.
            if (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller)
            {
                OnHover(isSelected);
                mCanPlay = false;
            }
        }
    }

    /// <summary>
    /// Manually activate the trigger.
    /// </summary>

    public void Play()
    {
        // Play ignores both the trigger setting and canPlay, and checks only the cooldown.
        if (mCanPlay)
        {
            mCanPlay = false;
            NGUITools.PlaySound(audioClip, volume, pitch);
        }
    }
}
