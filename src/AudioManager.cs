using UnityEngine;

/// <summary>
/// Sound effects by number: 3 for a dial turned, 4 for a right answer, 5 for a wrong one.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    //効果音
    public AudioClip[] seClips;

    private AudioSource seSource;

    private void Awake()
    {
        seSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlaySE(int index)
    {
        seSource.PlayOneShot(seClips[index]);
    }
}
