/*
 * Creates an AdMob banner at the top of the screen on Start and loads it with the Android unit ID.
 * Other code then shows, hides or destroys it through the public methods.
 */
using UnityEngine;
using GoogleMobileAds.Api;
 
 
public class AdmobHeader : MonoBehaviour {
 
    // 広告ユニットID（アンドロイド）
    public string Android_Banner;
 
    // 広告ユニットID（iOS）
    public string ios_Banner;
 
 
    // 広告表示オブジェクト
    public static BannerView bannerView;
 
    // 広告リクエスト
    private AdRequest request;
 
    void Start()
    {
        RequestBanner();
    }
 
    // 通常広告
    private void RequestBanner()
    {
        string adUnitId = Android_Banner;
 
        // バナー広告表示オブジェクトの生成
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        // バナー広告の読み込みを行う
        request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
 
    }
 
    /// <summary>
    /// bannerView is static, so these methods act on the banner made by the last AdmobHeader to run
    /// Start, and they need such a Start to have run first.
    /// </summary>
    public void HeaderShow()
    {
        // バナー表示
        bannerView.Show();
    }
 
    public void HeaderHide()
    {
        // バナー非表示
        bannerView.Hide();
    }
 
    public void HeaderDestroy()
    {
        // バナー破棄
        bannerView.Destroy();
    }
 
 
}
