using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scene changes: LoadLevel fades the full-screen cover to black over interval seconds, loads the
/// scene, then fades the cover back out over the same time.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    //画面全体を覆う黒い画像
    public Image fadeImage;

    private string nextScene;
    private float fadeInterval;
    private float fadeTime;

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        fadeInterval = interval;
        fadeTime = 0f;
    }

    private void Update()
    {
        // No fade is running.
        if (fadeInterval <= 0f)
        {
            return;
        }
        fadeTime += Time.deltaTime;
        float rate = Math.Min(fadeTime / fadeInterval, 1f);
        if (nextScene != null)
        {
            //暗くする
            fadeImage.color = new Color(0f, 0f, 0f, rate);
            if (rate >= 1f)
            {
                SceneManager.LoadScene(nextScene);
                nextScene = null;
                fadeTime = 0f;
            }
        }
        else
        {
            //明るくする
            fadeImage.color = new Color(0f, 0f, 0f, 1f - rate);
            if (rate >= 1f)
            {
                fadeInterval = 0f;
            }
        }
    }
}
