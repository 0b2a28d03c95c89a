/// <summary>
/// Checks the opening, the ending and the fade by driving frames and reading printed lines. After
/// StartScene, room1 loads within 16 frames, and the opening no longer shows its offline window.
/// The ending's Cover1 is still there 58 frames after startup and destroyed within three more. Its
/// three link buttons each open a page, OnTitle hides both banners, and title loads within about 3
/// seconds. Going offline shows both NetworkWindows and sets flag 0 in one frame, and going online
/// undoes all three. For a 3-second fade, alpha is about 2.5/3 ≈ 0.83 after 25 frames, the scene
/// loads around frame 30, and the cover is clear 3 seconds later.
/// </summary>
public class ScreenTests : SceneTest
{
    [Fact]
    public void OpeningStartsRoom1AndStopsWatchingTheNetwork()
    {
        Tap("opening", "StartScene");
        PlayerLoop.Run(1.6f);
        Assert.Equal(["load scene: room1"], Printed());
        Scene.GoOffline();
        PlayerLoop.Step();
        Assert.False(Get("opening.NetworkWindow").activeSelf);
    }

    [Fact]
    public void EndingRemovesItsCoverAfter6SecondsOpensItsPagesAndFadesToTitle()
    {
        PlayerLoop.Run(5.8f);
        Assert.True(Get("end.Cover1") != null);
        PlayerLoop.Run(0.3f);
        Assert.True(Get("end.Cover1") == null);
        Tap("end", "OnFollow");
        Tap("end", "OnReview");
        Tap("end", "GamesApp");
        Tap("end", "OnTitle");
        Assert.Equal([
            "open URL: https://mobile.twitter.com/sample_studio",
            "open URL: https://play.google.com/store/apps/details?id=com.example.puzzlegame",
            "open URL: https://play.google.com/store/apps/dev?id=0000000000000000000",
            "banner Top: hidden",
            "banner Bottom: hidden"], Printed());
        PlayerLoop.Run(3.1f);
        Assert.Contains("load scene: title", Printed());
    }

    [Fact]
    public void OfflineWindowsAndFlag0FollowReachabilityBothWays()
    {
        Scene.GoOffline();
        PlayerLoop.Step();
        Assert.True(Get("opening.NetworkWindow").activeSelf && Get("end.NetworkWindow").activeSelf && Flags[0]);
        Scene.GoOffline(false);
        PlayerLoop.Step();
        Assert.False(Get("opening.NetworkWindow").activeSelf || Get("end.NetworkWindow").activeSelf || Flags[0]);
    }

    [Fact]
    public void FadeLoadsTheSceneOnlyOnceTheCoverIsBlackThenClearsIt()
    {
        FadeManager fade = SingletonMonoBehaviour<FadeManager>.Instance;
        fade.LoadLevel("title", 3f);
        PlayerLoop.Run(2.5f);
        Assert.Empty(Printed());
        Assert.InRange(fade.fadeImage.color.a, 0.8f, 0.9f);
        PlayerLoop.Run(0.6f);
        Assert.Equal(["load scene: title"], Printed());
        PlayerLoop.Run(3.1f);
        Assert.Equal(0f, fade.fadeImage.color.a);
    }
}
