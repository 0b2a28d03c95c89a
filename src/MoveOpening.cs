/*
 * Shows a warning and sets flags[0] whenever the device has no network, checked every frame.
 * StartScene fades to room1 and destroys this component, so the checks stop.
 */
using UnityEngine;

public class MoveOpening : MonoBehaviour {

	public GameObject NetworkWindow;

	void Start () {
		NetworkWindow.SetActive(false);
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

	public void StartScene()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
		Destroy(this);
	}
}
