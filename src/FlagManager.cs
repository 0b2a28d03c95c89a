using UnityEngine;

/// <summary>
/// The game's progress as numbered flags, 0 to 150, set by the rooms and read by the item bar, the
/// gallery and the locks.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];
}
