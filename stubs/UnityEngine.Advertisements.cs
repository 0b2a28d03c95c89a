// Stand-in for the video-ad service (UnityEngine.Advertisements): an ad is ready while the phone is
// online, and showing it prints one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        public static void Show()
        {
            Console.WriteLine("video ad: shown");
        }
    }
}
