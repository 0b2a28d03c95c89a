// Does Unity's part for the game: builds the scene, runs its first frame, then turns each line of
// standard input into a tap or time passing, runs one frame and prints what the scripts changed.
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// The flags are kept here so that "flag n" commands can set progress directly, without pressing
// anything.
var scene = new Scene();
var flags = (FlagManager)scene.scripts["flags"];
// This first frame runs Awake and Start on every script before any input is read, so the first
// line printed already reflects startup.
PlayerLoop.Step();
Console.WriteLine(State());
string line;
while ((line = Console.ReadLine()) != null)
{
    // Splitting drops empty words, so a blank line gives zero words and is skipped without running
    // a frame.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
    {
        continue;
    }
    try
    {
        // A word that is not a number, or an index outside 0–150, throws here, and the catch below
        // reports it.
        if (words.Length == 2 && words[0] == "flag")
        {
            flags.flags[int.Parse(words[1])] = true;
        }
        else if (words.Length == 2 && words[0] == "wait")
        {
            // Run steps Math.Round(seconds / 0.1) frames, so "wait 1" runs 10 frames, and the Step
            // below adds one more. The invariant culture makes '.' the decimal point in every
            // locale.
            PlayerLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
        }
        else if (words.Length == 1 && (words[0] == "offline" || words[0] == "online"))
        {
            Scene.GoOffline(words[0] == "offline");
        }
        else if (words.Length != 2 || !scene.Press(words[0], words[1]))
        {
            Console.WriteLine("unknown command: " + line);
            continue;
        }
    }
    catch (Exception e)
    {
        // Press calls the method by reflection, so its exceptions arrive wrapped; InnerException
        // gives the script's own message.
        Console.WriteLine("failed: " + line + ": " + (e.InnerException ?? e).Message);
    }
    PlayerLoop.Step();
    Console.WriteLine(State());
}

string State()
{
    string Shown(string key) => scene.objects[key].activeSelf ? "on" : "off";
    // Destroyed objects compare equal to null, so a destroyed object reads "gone".
    string Exists(string key) => scene.objects[key] != null ? "yes" : "gone";
    // The matching keys are those that start with name + ".dial". A dial whose Image has no sprite
    // shows "_".
    string Dials(string name) => name + " " + string.Join("-", scene.objects.Where(o => o.Key.StartsWith(name + ".dial")).Select(o => o.Value.GetComponent<Image>().sprite?.name ?? "_"));
    return string.Join(" | ",
        "rooms x=" + scene.objects["PanelRooms"].transform.localPosition.x,
        "items x=" + scene.objects["items.PanelItems"].transform.localPosition.x,
        "bar:" + string.Concat(scene.ItemsInBar().Select(n => " " + n)),
        "Icon3_1 " + Shown("icons.Icon3_1") + ", Icon5_1 " + Shown("icons.Icon5_1"),
        "dials: " + string.Join(", ", new[] { "box1", "box2", "box3", "box4", "colour" }.Select(Dials)),
        "NetworkWindow opening " + Shown("opening.NetworkWindow") + ", end " + Shown("end.NetworkWindow"),
        "flags[0]=" + flags.flags[0],
        "Cover1 " + Exists("end.Cover1"),
        "nowload " + Exists("op.nowload"));
}
