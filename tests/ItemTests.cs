/// <summary>
/// Checks the item bar and the gallery through flags. Flags 1 to 10 each show one bar slot, and
/// flags 21 to 30 take those slots away again; for example, once flags 21 to 23 are set, slots 4 to
/// 10 remain. Icon3_1 and Icon5_1 stay shown while flags 80 and 81 are set in separate frames. Once
/// 80, 81 and 107 hold together in one frame, both icons hide, and they stay hidden after those
/// flags clear. Opening an item moves PanelItems to that item's page. Item n needs flag 10+n and a
/// second flag, and pages sit 7500 apart for most items. Items 3 and 5 choose their page from flags
/// 80, 81 and 107.
/// </summary>
public class ItemTests : SceneTest
{
    [Fact]
    public void ItemBarShowsEachHeldItemUntilItIsUsedUp()
    {
        Assert.Empty(scene.ItemsInBar());
        for (int n = 1; n <= 10; n++)
        {
            Flags[n] = true;
            PlayerLoop.Step();
            Assert.Equal(Enumerable.Range(1, n), scene.ItemsInBar());
        }
        for (int n = 1; n <= 10; n++)
        {
            Flags[n + 20] = true;
            PlayerLoop.Step();
            Assert.Equal(Enumerable.Range(n + 1, 10 - n), scene.ItemsInBar());
        }
    }

    [Fact]
    public void UsedUpIconsHideOnceTheirFlagsHoldAndNeverShowAgain()
    {
        Flags[81] = true;
        PlayerLoop.Step();
        Flags[81] = false;
        Flags[80] = true;
        PlayerLoop.Step();
        Assert.True(Get("icons.Icon3_1").activeSelf);
        Assert.True(Get("icons.Icon5_1").activeSelf);
        Flags[81] = true;
        Flags[107] = true;
        PlayerLoop.Step();
        Flags[80] = Flags[81] = Flags[107] = false;
        PlayerLoop.Step();
        Assert.False(Get("icons.Icon3_1").activeSelf);
        Assert.False(Get("icons.Icon5_1").activeSelf);
    }

    // Opens an item from a gallery left at x = -1 and tells where the gallery is then.
    private float Open(int item)
    {
        Transform gallery = Get("items.PanelItems").transform;
        gallery.localPosition = new Vector3(-1, 0, 0);
        Tap("items", "OpenItem" + item);
        return gallery.localPosition.x;
    }

    [Fact]
    public void GalleryOpensAnItemsPageOnlyOnceBothItsFlagsHold()
    {
        // Item, its second flag, its page.
        (int, int, float)[] items = [(1, 78, 0), (2, 79, 7500), (4, 82, 22500), (6, 84, 37500), (7, 85, 45000), (8, 86, 52500), (9, 87, 62500), (10, 88, 72500)];
        foreach (var (item, flag, x) in items)
        {
            Flags[10 + item] = true;
            Assert.Equal(-1, Open(item));
            Flags[flag] = true;
            Assert.Equal(x, Open(item));
        }
    }

    [Fact]
    public void Items3And5PickTheirPageByTheirFlags()
    {
        Flags[13] = Flags[15] = Flags[83] = true;
        Assert.Equal(-1, Open(3));
        Flags[80] = true;
        Assert.Equal(15000, Open(3));
        Flags[80] = false;
        Flags[81] = true;
        Assert.Equal(15000, Open(3));
        Flags[80] = true;
        Assert.Equal(17500, Open(3));
        Assert.Equal(30000, Open(5));
        Flags[107] = true;
        Assert.Equal(32500, Open(5));
    }
}
