// Stand-in for UnityEngine.SceneManagement: there are no scene files here, so loading a scene
// prints its name.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("load scene: " + sceneName);
        }
    }
}
