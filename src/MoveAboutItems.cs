/*
 * Slides one panel sideways so that a single item page is in view, by setting its local position
 * to a multiple of 2500 on x. The OpenItem methods read pairs of entries in the shared FlagManager
 * flags array and jump to an item's first page only when both entries are set. For items 3 and 5,
 * a further flag picks the page. The ITEM methods do the actual placement and are public, so other
 * code can page through an item directly.
 */
using UnityEngine;
using DG.Tweening;

public class MoveAboutItems : MonoBehaviour {

	/// <summary>
	/// Holds every item page laid out in a row; each ITEM method writes its whole local position,
	/// so y and z are always reset to 0.
	/// </summary>
	public GameObject PanelItems;

	/// <summary>
	/// Each OpenItem call needs both of its flags to be true; otherwise it returns without moving
	/// the panel, and the previous page stays in view.
	/// </summary>
	public void OpenItem1()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
		{
			ITEM1_1();
		}
	}
	public void OpenItem2()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
		{
			ITEM2_1();
		}
	}
	public void OpenItem3()
	{
		// Item 3 opens on its first page (x = 15000) when exactly one of flags[80] and flags[81]
		// is set, and on its second page (x = 17500) when both are. With neither set, or with
		// flags[13] false, no branch matches and nothing moves.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			ITEM3_1();
		}
		else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			ITEM3_1();
		}
		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			ITEM3_2();
		}
	}
	public void OpenItem4()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			ITEM4_1();
		}
	}
	public void OpenItem5()
	{
		// flags[107] chooses between the two pages of item 5: unset gives ITEM5_1 (x = 30000), set
		// gives ITEM5_2 (x = 32500).
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
		{
			ITEM5_1();
		}
		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] && SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
		{
			ITEM5_2();
		}
	}
	public void OpenItem6()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
		{
			ITEM6_1();
		}
	}
	public void OpenItem7()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
		{
			ITEM7_1();
		}
	}
	public void OpenItem8()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
		{
			ITEM8_1();
		}
	}
	public void OpenItem9()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
		{
			ITEM9_1();
		}
	}
	public void OpenItem10()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
		{
			ITEM10_1();
		}
	}



	/// <summary>
	/// Pages sit in order from ITEM1_1 to ITEM10_5, 2500 apart, so the page at zero-based index k
	/// is placed at x = 2500 * k. For example, ITEM4_1 is index 9, and 9 * 2500 = 22500. Adding a
	/// page means shifting every later value.
	/// </summary>
	public void ITEM1_1()
	{
		PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
	}
	public void ITEM1_2()
	{
		PanelItems.transform.localPosition = new Vector3(2500f, 0f, 0f);
	}
	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3(5000f, 0f, 0f);
	}
	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f);
	}
	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3(10000f, 0f, 0f);
	}
	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3(12500f, 0f, 0f);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
	}
	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
	}
	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
	}
	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
	}
	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3(25000f, 0f, 0f);
	}
	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3(27500f, 0f, 0f);
	}
	public void ITEM5_1()
	{
		PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
	}
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3(32500f, 0f, 0f);
	}
	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3(35000f, 0f, 0f);
	}
	public void ITEM6_1()
	{
		PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
	}
	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3(40000f, 0f, 0f);
	}
	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3(42500f, 0f, 0f);
	}
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
	}
	public void ITEM7_2()
	{
		PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
	}
	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f);
	}
	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3(55000f, 0f, 0f);
	}
	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3(57500f, 0f, 0f);
	}
	/// <summary>
	/// Items 8 and 9 have four pages and item 10 has five, while items 1 to 7 have three each. The
	/// 2500 step still runs unbroken across these boundaries.
	/// </summary>
	public void ITEM8_4()
	{
		PanelItems.transform.localPosition = new Vector3(60000f, 0f, 0f);
	}
	public void ITEM9_1()
	{
		PanelItems.transform.localPosition = new Vector3(62500f, 0f, 0f);
	}
	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
	}
	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
	}
	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3(70000f, 0f, 0f);
	}
	public void ITEM10_1()
	{
		PanelItems.transform.localPosition = new Vector3(72500f, 0f, 0f);
	}
	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3(75000f, 0f, 0f);
	}
	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3(77500f, 0f, 0f);
	}
	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3(80000f, 0f, 0f);
	}
	/// <summary>
	/// This is index 33 of 34 pages: 33 * 2500 = 82500, the largest x the panel is given.
	/// </summary>
	public void ITEM10_5()
	{
		PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
	}
}
