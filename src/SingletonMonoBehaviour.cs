using UnityEngine;

/// <summary>
/// Base of the game's managers: Instance is the one T in the scene, looked up on first use and again
/// once that one is destroyed.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }
}
