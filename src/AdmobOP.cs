/*
 * Loads an AdMob interstitial on Awake and tries to show it eight seconds later. When the ad is
 * closed, the handler destroys the nowload object.
 */
using UnityEngine;
using GoogleMobileAds.Api;
 
 
public class AdmobOP : MonoBehaviour
{
    public GameObject nowload;
 
    // 広告ユニットID（アンドロイド）
    public string Android_Interstitial;
 
    // 広告ユニットID（iOS）
    public string ios_Interstitial;
 
    // 広告表示オブジェクト
    private InterstitialAd interstitial;
 
    // 広告リクエスト
    private AdRequest request;
 
    // インタースティシャル広告が閉じられたかどうか
    private bool is_close_interstitial;
 
    private void Awake()
    {
        RequestInterstitial();
        // Invoke finds admobads by its name string, so renaming that method breaks this call. If
        // the ad has not loaded by the 8-second mark, this component does not try to show it
        // again.
        Invoke("admobads", 8f);
    }
 
    void admobads()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
 
    // インタースティシャル広告
    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;
 
        // すでに広告インスタンスが存在していたら破棄する
        if (is_close_interstitial)
        {
            // This runs only on a call made after an earlier ad was closed, and it releases that
            // instance before a new one replaces it.
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(adUnitId);
        // インタースティシャル広告を読み込む
        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        // インタースティシャル広告が閉じた時のイベント
        interstitial.OnAdClosed += HandleAdClosed;
        is_close_interstitial = false;
    }
    private void HandleAdClosed(object sender, System.EventArgs e)
    {
        is_close_interstitial = true;
 
        Destroy(this.nowload);
    }
}
