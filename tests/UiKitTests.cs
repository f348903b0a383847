// Tests of the UI-kit stand-ins the game's screens and battles rest on: NGUI input, tweens, grid layout and
// localization, Spine animation timing and events, and the UC SDK stand-in's answers.
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

public class UiKitTests
{
    public UiKitTests()
    {
        TestWorld.Reset();
    }

    [Fact]
    public void ClickSentThroughUICameraReachesEventListener()
    {
        GameObject button = new GameObject("Button");
        GameObject clicked = null;
        int clicks = 0;
        UIEventListener.Get(button).onClick = go => { clicked = go; clicks++; };
        Assert.Same(UIEventListener.Get(button), button.GetComponent<UIEventListener>());

        UICamera.Notify(button, "OnClick", null);
        Assert.Same(button, clicked);
        Assert.Equal(1, clicks);

        bool? pressed = null;
        UIEventListener.Get(button).onPress = (go, state) => pressed = state;
        UICamera.Notify(button, "OnPress", true);
        Assert.True(pressed);

        // An inactive object gets no events.
        button.SetActive(false);
        UICamera.Notify(button, "OnClick", null);
        Assert.Equal(1, clicks);
    }

    [Fact]
    public void UIButtonRunsOnClickOnlyWhileEnabled()
    {
        GameObject go = new GameObject("Btn");
        go.AddComponent<UISprite>().spriteName = "btn_normal";
        UIButton button = go.AddComponent<UIButton>();
        button.disabledSprite = "btn_gray";
        int runs = 0;
        EventDelegate.Add(button.onClick, () => runs++);

        UICamera.Notify(go, "OnClick", null);
        Assert.Equal(1, runs);

        button.isEnabled = false;
        Assert.Equal("btn_gray", go.GetComponent<UISprite>().spriteName);
        UICamera.Notify(go, "OnClick", null);
        Assert.Equal(1, runs);
    }

    [Fact]
    public void TweenPositionFinishesOverFramesAndFiresOnFinishedOnce()
    {
        GameObject go = new GameObject("Moving");
        TweenPosition tween = TweenPosition.Begin(go, 0.5f, new Vector3(100f, 0f, 0f));
        int finished = 0;
        EventDelegate.Add(tween.onFinished, () => finished++);

        EngineLoop.Run(6);                     // 0.2 s of 0.5 s
        float x = go.transform.localPosition.x;
        Assert.InRange(x, 30f, 50f);
        Assert.Equal(0, finished);

        EngineLoop.Run(20);
        Assert.Equal(100f, go.transform.localPosition.x, 3);
        Assert.Equal(1, finished);
        Assert.False(tween.enabled);

        EngineLoop.Run(10);
        Assert.Equal(1, finished);

        // Played back, it returns to the start and reports again.
        tween.PlayReverse();
        EngineLoop.Run(20);
        Assert.Equal(0f, go.transform.localPosition.x, 3);
        Assert.Equal(2, finished);
    }

    [Fact]
    public void LocalizationFormatReadsItsTableThroughLoadFunction()
    {
        List<string> asked = new List<string>();
        Localization.loadFunction = path =>
        {
            asked.Add(path);
            return Encoding.UTF8.GetBytes(
                "KEY,English,Turkish\n" +
                "level_desc2,\"Level {0}, keep going\",Seviye {0}\n" +
                "two_lines,First\\nSecond,Bir\\nIki\n");
        };
        Localization.language = "Turkish";
        Assert.Equal(new[] { "Turkish" }, asked);
        Assert.Equal("Seviye 7", Localization.Format("level_desc2", 7));
        Assert.Equal("Bir\nIki", Localization.Get("two_lines"));
        Assert.Equal("no_such_key", Localization.Get("no_such_key"));

        Localization.language = "English";
        Assert.Equal("Level 3, keep going", Localization.Format("level_desc2", "3"));

        // The "key = value" form.
        Localization.loadFunction = path => Encoding.UTF8.GetBytes("// comment\nGreeting = Hello {0}!\n");
        Localization.language = "Plain";
        Assert.Equal("Hello Ann!", Localization.Format("Greeting", "Ann"));
        Assert.True(Localization.Exists("Greeting"));
    }

    [Fact]
    public void SpineCompleteListenerFiresAfterTheAnimationsDuration()
    {
        GameObject go = new GameObject("Skeleton");
        SkeletonAnimation anim = go.AddComponent<SkeletonAnimation>();
        List<int> completes = new List<int>();
        anim.AddCompleteListener((state, trackIndex, loopCount) => completes.Add(loopCount));
        anim.SetAnim("crack1", false);
        Assert.Equal("crack1", anim.AnimationName);

        EngineLoop.Run(15);                    // 0.5 s of the default 1 s
        Assert.Empty(completes);
        Assert.False(anim.isComplete());

        EngineLoop.Run(16);
        Assert.Equal(new[] { 1 }, completes);
        Assert.True(anim.isComplete());
        Assert.True(anim.IsFinish);

        // Paused time does not advance the animation.
        anim.SetAnim("stand", true);
        Time.timeScale = 0f;
        EngineLoop.Run(60);
        Assert.Single(completes);
        Time.timeScale = 1f;
        EngineLoop.Run(61);                    // a looping animation completes each pass
        Assert.Equal(new[] { 1, 1, 2 }, completes);
    }

    [Fact]
    public void SpineEventsAndDurationComeFromTheSkeletonJson()
    {
        SkeletonDataAsset data = ScriptableObject.CreateInstance<SkeletonDataAsset>();
        Assert.NotNull(data.atlasAsset.materials[0]);   // a placeholder asset still has an atlas material
        string dir = Path.Combine(Application.dataPath, "Resources");
        string file = Path.Combine(dir, "uikit_test_skeleton.json");
        Directory.CreateDirectory(dir);
        File.WriteAllText(file,
            "{\"bones\":[{\"name\":\"root\"},{\"name\":\"hand\",\"parent\":\"root\",\"x\":12,\"y\":30}]," +
            "\"events\":{\"attack\":{}}," +
            "\"animations\":{\"attack\":{\"bones\":{\"hand\":{\"rotate\":[{\"time\":0,\"angle\":0},{\"time\":0.6,\"angle\":30}]}}," +
            "\"events\":[{\"time\":0.3,\"name\":\"attack\"}]}}}");
        try { data.skeletonJSON = Resources.Load<TextAsset>("uikit_test_skeleton"); }
        finally { File.Delete(file); }
        GameObject go = new GameObject("Soldier");
        SkeletonAnimation anim = go.AddComponent<SkeletonAnimation>();
        anim.skeletonDataAsset = data;
        anim.Reset();

        Assert.Equal(12f, anim.skeleton.FindBone("hand").worldX, 3);
        Assert.Equal(30f, anim.skeleton.FindBone("hand").worldY, 3);

        List<string> events = new List<string>();
        int completes = 0;
        anim.AddEventListener((state, trackIndex, e) => events.Add(e.ToString()));
        anim.AddCompleteListener((state, trackIndex, loopCount) => completes++);
        anim.SetAnim("attack", false);

        EngineLoop.Run(6);                     // 0.2 s
        Assert.Empty(events);
        EngineLoop.Run(6);                     // 0.4 s
        Assert.Equal(new[] { "attack" }, events);
        Assert.Equal(0, completes);
        EngineLoop.Run(7);                     // past 0.6 s, the last key
        Assert.Equal(1, completes);
        Assert.Single(events);
    }

    [Fact]
    public void UIGridRepositionLaysOutTheActiveChildren()
    {
        GameObject gridGo = new GameObject("Grid");
        UIGrid grid = gridGo.AddComponent<UIGrid>();
        grid.cellWidth = 100f;
        grid.cellHeight = 50f;
        grid.maxPerLine = 2;
        int repositions = 0;
        grid.onReposition = () => repositions++;

        List<Transform> children = new List<Transform>();
        for (int i = 0; i < 5; i++)
        {
            GameObject child = new GameObject("Item" + i);
            child.transform.parent = gridGo.transform;
            child.transform.localPosition = new Vector3(7f, 7f, 0f);
            children.Add(child.transform);
        }
        children[1].gameObject.SetActive(false);

        grid.Reposition();
        Assert.Equal(1, repositions);
        Assert.Equal(new Vector3(0f, 0f, 0f), children[0].localPosition);
        Assert.Equal(new Vector3(100f, 0f, 0f), children[2].localPosition);
        Assert.Equal(new Vector3(0f, -50f, 0f), children[3].localPosition);
        Assert.Equal(new Vector3(100f, -50f, 0f), children[4].localPosition);
        Assert.Equal(new Vector3(7f, 7f, 0f), children[1].localPosition);   // hidden: takes no cell
        Assert.Equal(4, grid.GetChildList().Count);

        // Vertical arrangement fills columns instead.
        grid.arrangement = UIGrid.Arrangement.Vertical;
        grid.Reposition();
        Assert.Equal(new Vector3(0f, -50f, 0f), children[2].localPosition);
        Assert.Equal(new Vector3(100f, 0f, 0f), children[3].localPosition);
    }

    private class SdkReceiver : MonoBehaviour
    {
        public readonly List<string> Received = new List<string>();
        public void OnInitHandler(string code) { Received.Add("init:" + code); }
        public void OnLoginHandler(string code) { Received.Add("login:" + code); }
        public void OnPayHandler(string code) { Received.Add("pay:" + code); }
    }

    [Fact]
    public void UCGameSdkNeverSignsInOrPaysUnlessATestSaysSo()
    {
        SdkReceiver listener = new GameObject("SDKListener").AddComponent<SdkReceiver>();
        UCGameSdk.initSDK(false, 2, 1, 2, 0, "test", false, false);
        UCGameSdk.login(false, "");
        UCGameSdk.pay(true, 6f, 24, "001", "role", "1", "", "");
        Assert.Empty(listener.Received);       // results arrive on a later frame
        EngineLoop.Run(1);
        Assert.Equal(new[] { "init:0", "login:-1", "pay:-1" }, listener.Received);

        UCGameSdk.TestAnswer("0", "0");
        UCGameSdk.login(false, "");
        EngineLoop.Run(1);
        Assert.Equal("login:0", listener.Received[3]);
    }
}
