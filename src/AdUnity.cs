/*
 * Sets shared flag 150 to true, then shows a Unity ad, but only when one is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdUnity : MonoBehaviour {

    public void MoviePlay()
    {
        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }
    }
}
