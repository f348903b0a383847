// Stand-in for NGUI's UIPlaySound (plays a clip on a UI event) and UISpriteAnimation (steps a sprite
// through the atlas sprites whose names start with a prefix).
using System.Collections.Generic;
using UnityEngine;

public class UIPlaySound : MonoBehaviour
{
    public enum Trigger { OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease, Custom, OnEnable, OnDisable }

    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;

    private bool mIsOver = false;

    /// <summary>Sounds play only while this is enabled and the object's UIButton (if any) is enabled.</summary>
    private bool canPlay
    {
        get
        {
            if (!enabled) return false;
            UIButton btn = GetComponent<UIButton>();
            return btn == null || btn.isEnabled;
        }
    }

    void OnEnable()
    {
        if (trigger == Trigger.OnEnable) Play();
    }

    void OnDisable()
    {
        if (trigger == Trigger.OnDisable) Play();
    }

    void OnHover(bool isOver)
    {
        if (trigger == Trigger.OnMouseOver)
        {
            if (mIsOver == isOver) return;
            mIsOver = isOver;
        }
        if (canPlay && ((isOver && trigger == Trigger.OnMouseOver) || (!isOver && trigger == Trigger.OnMouseOut))) Play();
    }

    void OnPress(bool isPressed)
    {
        if (trigger == Trigger.OnPress)
        {
            if (mIsOver == isPressed) return;
            mIsOver = isPressed;
        }
        if (canPlay && ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease))) Play();
    }

    void OnClick()
    {
        if (canPlay && trigger == Trigger.OnClick) Play();
    }

    void OnSelect(bool isSelected)
    {
        if (canPlay && (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller)) OnHover(isSelected);
    }

    public void Play()
    {
        NGUITools.PlaySound(audioClip, volume, pitch);
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    protected int mFPS = 30;
    protected string mPrefix = string.Empty;
    protected bool mLoop = true;
    protected bool mSnap = true;

    protected UISprite mSprite;
    protected float mDelta = 0f;
    protected int mIndex = 0;
    protected bool mActive = true;
    protected List<string> mSpriteNames = new List<string>();

    public int frames { get { return mSpriteNames.Count; } }

    public int framesPerSecond
    {
        get { return mFPS; }
        set { mFPS = value; }
    }

    /// <summary>Prefix of the atlas sprites that make up the animation.</summary>
    public string namePrefix
    {
        get { return mPrefix; }
        set
        {
            if (mPrefix != value)
            {
                mPrefix = value;
                RebuildSpriteList();
            }
        }
    }

    public bool loop
    {
        get { return mLoop; }
        set { mLoop = value; }
    }

    public bool isPlaying { get { return mActive; } }

    protected virtual void Start()
    {
        RebuildSpriteList();
    }

    /// <summary>
    /// Shows the next frame every 1/framesPerSecond s (unscaled). A non-looping animation stops after its
    /// last frame; one with fewer than two frames has nothing to play and stops at once.
    /// </summary>
    protected virtual void Update()
    {
        if (!mActive) return;
        if (mSpriteNames.Count < 2)
        {
            if (!mLoop) mActive = false;
            return;
        }
        if (mFPS <= 0) return;
        mDelta += RealTime.deltaTime;
        float rate = 1f / mFPS;
        while (mActive && rate < mDelta)
        {
            mDelta -= rate;
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = 0;
                mActive = mLoop;
            }
            if (mActive) ShowFrame();
        }
    }

    private void ShowFrame()
    {
        if (mSprite == null) return;
        mSprite.spriteName = mSpriteNames[mIndex];
        if (mSnap) mSprite.MakePixelPerfect();
    }

    /// <summary>Collects the names of the atlas sprites that start with the prefix, in name order.</summary>
    public void RebuildSpriteList()
    {
        if (mSprite == null) mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite == null || mSprite.atlas == null) return;
        foreach (UISpriteData sd in mSprite.atlas.spriteList)
        {
            if (sd != null && (string.IsNullOrEmpty(mPrefix) || sd.name.StartsWith(mPrefix))) mSpriteNames.Add(sd.name);
        }
        mSpriteNames.Sort(System.StringComparer.Ordinal);
    }

    public void Play() { mActive = true; }

    public void Pause() { mActive = false; }

    /// <summary>Plays again from the first frame.</summary>
    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0f;
        if (mSpriteNames.Count > 0) ShowFrame();
    }
}
