/*
 * Checks the five dial locks through their button methods. A lock opens only when its dials show
 * the code and its flag is set; it then moves PanelRooms to its room and plays SE4. Otherwise it
 * plays SE5 and the rooms stay at x = 0. Each tested dial tap plays SE3 and steps the dial's
 * sprite name up to a top value, then wraps it back.
 */
using UnityEngine.UI;

public class LockTests : SceneTest
{
    // Each lock: its object, its dial buttons, the presses that set its code, the flag it needs,
    // the room it opens and the sounds it plays.
    public static TheoryData<string, string[], int[], int, float, string> Locks => new()
    {
        { "box1", ["PushBotton1", "PushBotton2", "PushBotton3"], [3, 5, 2], 109, -72500, "SE4" },
        { "box2", ["PushBotton1", "PushBotton2", "PushBotton3"], [5, 5, 5], 110, -80000, "SE4" },
        { "box3", ["PushBotton1", "PushBotton2", "PushBotton3", "PushBotton4"], [3, 8, 2, 2], 111, -102500, "SE4" },
        { "box4", ["PushBotton1", "PushBotton2", "PushBotton3"], [8, 7, 3], 121, -112500, "SE4" },
        { "colour", ["BottonW", "BottonR", "BottonB"], [10, 7, 2], 115, -147500, "SE4" },
    };

    /// <summary>
    /// PanelRooms is shared by all the locks, so its x position shows which room the last opened
    /// lock moved it to.
    /// </summary>
    private float RoomsX => Get("PanelRooms").transform.localPosition.x;

    /// <summary>
    /// Each dial is tapped code[i] times, counting up from its starting value. Printed() then drops
    /// the SE3 lines from those taps so that each test sees only the sounds played after this.
    /// </summary>
    private void SetCode(string box, string[] dials, int[] code)
    {
        for (int i = 0; i < dials.Length; i++)
        {
            Tap(box, dials[i], code[i]);
        }
        Printed();
    }

    /// <summary>
    /// Flag 122 is expected to be set only by box3, so every other lock must leave it false.
    /// </summary>
    [Theory, MemberData(nameof(Locks))]
    public void OpensForItsCodeOnceItsFlagIsSet(string box, string[] dials, int[] code, int flag, float x, string sounds)
    {
        SetCode(box, dials, code);
        Flags[flag] = true;
        Tap(box, "AnswerButton");
        Assert.Equal(x, RoomsX);
        Assert.Equal(sounds.Split(' ').Select(se => "sound: " + se), Printed());
        Assert.Equal(box == "box3", Flags[122]);
    }

    /// <summary>
    /// The first answer fails for lack of the flag. The extra tap on the first dial moves it past
    /// its code, so the second answer fails as well, even though the flag is now set.
    /// </summary>
    [Theory, MemberData(nameof(Locks))]
    public void StaysShutWithoutItsFlagOrForAWrongCode(string box, string[] dials, int[] code, int flag, float x, string sounds)
    {
        SetCode(box, dials, code);
        Tap(box, "AnswerButton");
        Flags[flag] = true;
        Tap(box, dials[0]);
        Tap(box, "AnswerButton");
        Assert.Equal(0, RoomsX);
        Assert.Equal(["sound: SE5", "sound: SE3", "sound: SE5"], Printed());
        Assert.False(Flags[122]);
    }

    /// <summary>
    /// Most of the dials run from 0 to 9, but box1's third dial tops out at 5. For example, five
    /// taps reach "5" and the sixth tap shows "0". The colour lock's three buttons use 0–11, 12–23
    /// and 24–35, each wrapping to the bottom of its own range.
    /// </summary>
    [Theory]
    [InlineData("box1", "PushBotton3", 3, 0, 5)]
    [InlineData("box2", "PushBotton3", 3, 0, 9)]
    [InlineData("box3", "PushBotton4", 4, 0, 9)]
    [InlineData("box4", "PushBotton3", 3, 0, 9)]
    [InlineData("colour", "BottonW", 1, 0, 11)]
    [InlineData("colour", "BottonR", 2, 12, 23)]
    [InlineData("colour", "BottonB", 3, 24, 35)]
    public void DialShowsEachValueUpToItsTopThenWraps(string box, string button, int dial, int first, int top)
    {
        Image image = Get(box + ".dial" + dial).GetComponent<Image>();
        for (int value = first + 1; value <= top; value++)
        {
            Tap(box, button);
            Assert.Equal(value.ToString(), image.sprite.name);
        }
        Tap(box, button);
        Assert.Equal(first.ToString(), image.sprite.name);
        Assert.All(Printed(), line => Assert.Equal("sound: SE3", line));
    }
}
