/// <summary>
/// Checks the ad scripts through the lines they print. Each banner prints "loaded" during the
/// startup frame, then "shown", "hidden" and "destroyed" in the order of the taps. The interstitial
/// is still unshown 78 frames after startup but has shown and closed within three more; after that,
/// op.nowload compares equal to null because it has been destroyed. Offline, the interstitial only
/// reports that it could not load, and nowload stays. The video ad does nothing offline; online, it
/// sets flag 150 and shows.
/// </summary>
public class AdTests : SceneTest
{
    [Theory]
    [InlineData("header", "Header", "Top")]
    [InlineData("footer", "Footer", "Bottom")]
    public void BannerLoadsAtStartThenShowsHidesAndIsDestroyed(string script, string prefix, string position)
    {
        Assert.Contains($"banner {position}: loaded", startup);
        Tap(script, prefix + "Show");
        Tap(script, prefix + "Hide");
        Tap(script, prefix + "Destroy");
        Assert.Equal(new[] { "shown", "hidden", "destroyed" }.Select(done => $"banner {position}: {done}"), Printed());
    }

    [Fact]
    public void InterstitialShows8SecondsAfterWakingAndItsCloseRemovesNowload()
    {
        Assert.Contains("interstitial: loaded", startup);
        PlayerLoop.Run(7.8f);
        Assert.True(Get("op.nowload") != null);
        PlayerLoop.Run(0.3f);
        Assert.Equal(["interstitial: shown and closed"], Printed());
        Assert.True(Get("op.nowload") == null);
    }

    [Fact]
    public void NowloadStaysWhenTheInterstitialCouldNotLoad()
    {
        Scene.GoOffline();
        Tap("op", "RequestInterstitial");
        PlayerLoop.Run(8.5f);
        Assert.Equal(["interstitial: not loaded, offline"], Printed());
        Assert.True(Get("op.nowload") != null);
    }

    [Fact]
    public void VideoAdSetsFlag150AndShowsOnlyWhenReady()
    {
        Scene.GoOffline();
        Tap("video", "MoviePlay");
        Assert.False(Flags[150]);
        Scene.GoOffline(false);
        Tap("video", "MoviePlay");
        Assert.True(Flags[150]);
        Assert.Equal(["video ad: shown"], Printed());
    }
}
