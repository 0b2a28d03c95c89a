/*
 * Runs an ending screen. A cover object is removed six seconds after start, and a network warning
 * and flags[0] follow reachability every frame. Button handlers open external pages or fade back
 * to the title scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoveEnd : MonoBehaviour {

	public GameObject Cover1;
	public GameObject NetworkWindow;

	void Start () {
		Destroy(Cover1, 6f);
	}

	void Update () {
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
		}
		else
		{
			NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}

	public void OnFollow () 
	{
		Application.OpenURL("https://mobile.twitter.com/sample_studio");
	}

	public void OnReview()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.puzzlegame");
	}

	public void GamesApp()
	{
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}

	public void OnTitle()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3f);
		// Both static banners are hidden straight after the fade is requested.
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
	}
}
