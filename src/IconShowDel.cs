/*
 * Every frame, shows item icon n (for n from 1 to 10) only while shared flag n is true and flag
 * n+20 is false, and hides it otherwise. Ten identical methods make this check in order, so the
 * icons follow the current FlagManager flags and keep no state of their own.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour
{
    /// <summary>
    /// Item1 to Item10 pair by number with flags 1–10 and 21–30. Each one has to be assigned in the
    /// Inspector, because its method calls SetActive on it every frame.
    /// </summary>
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    private void Start()
    {
       
    }

    /// <summary>
    /// All ten checks run every frame, so when a script changes these flags, the icons match on the
    /// next frame. SetActive is called even when the state has not changed.
    /// </summary>
    private void Update()
    {
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }

    private void Icon1SD()
    {
        // Example: with flags[1] true and flags[21] false, Item1 shows. Once flags[21] turns true,
        // Item1 hides again, even though flags[1] stays true.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[21])
        {
            Item1.SetActive(true);
        }
        else
        {
            Item1.SetActive(false);
        }
    }

    private void Icon2SD()
    {
        // Same rule as Icon1SD shifted by one: flags 2 and 22 drive Item2.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[22])
        {
            Item2.SetActive(true);
        }
        else
        {
            Item2.SetActive(false);
        }
    }

    private void Icon3SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[23])
        {
            Item3.SetActive(true);
        }
        else
        {
            Item3.SetActive(false);
        }
    }

    private void Icon4SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[24])
        {
            Item4.SetActive(true);
        }
        else
        {
            Item4.SetActive(false);
        }
    }

    private void Icon5SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[25])
        {
            Item5.SetActive(true);
        }
        else
        {
            Item5.SetActive(false);
        }
    }

    private void Icon6SD()
    {
        // Flags 6 and 26 drive Item6 with the same test.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[26])
        {
            Item6.SetActive(true);
        }
        else
        {
            Item6.SetActive(false);
        }
    }

    private void Icon7SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[27])
        {
            Item7.SetActive(true);
        }
        else
        {
            Item7.SetActive(false);
        }
    }

    private void Icon8SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[28])
        {
            Item8.SetActive(true);
        }
        else
        {
            Item8.SetActive(false);
        }
    }

    private void Icon9SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[29])
        {
            Item9.SetActive(true);
        }
        else
        {
            Item9.SetActive(false);
        }
    }

    private void Icon10SD()
    {
        // Last pair: flags 10 and 30 drive Item10.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[30])
        {
            Item10.SetActive(true);
        }
        else
        {
            Item10.SetActive(false);
        }
    }

}
