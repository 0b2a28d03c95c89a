/*
 * Each frame, hides Icon3_1 once flags 80 and 81 are both true, and hides Icon5_1 once flag 107 is
 * true. This code never shows them again.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
    public GameObject Icon3_1;
    public GameObject Icon5_1;

    private void Update()
    {
        ITEM3_1();
        ITEM5_1();
    }

    public void ITEM3_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            Icon3_1.SetActive(false);
        }
    }
    public void ITEM5_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            Icon5_1.SetActive(false);
        }
    }

}
